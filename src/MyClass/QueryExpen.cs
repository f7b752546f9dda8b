using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace finance_project.MyClass
{
    /// <summary>
    /// Expenditure items (expenditure_id, expenditure_name) a request may be charged to, for the
    /// expenditure combo boxes. QueryGExpen reads the same project_detail_expenditure lines per
    /// expenditure group with their money; these lists are per project or activity instead.
    /// </summary>
    class QueryExpen
    {
        StringBuilder sb = new StringBuilder();

        /// <summary>Every item budgeted in the project.</summary>
        public DataTable ExpenByProjectID(string project_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT project_detail_expenditure.expenditure_id, ref_expenditure.expenditure_name");
            sb.Append(" FROM project_detail_expenditure INNER JOIN ref_expenditure ON");
            sb.Append(" project_detail_expenditure.expenditure_id = ref_expenditure.expenditure_id");
            sb.Append(" WHERE project_detail_expenditure.ref_project_id = @id");
            sb.Append(" ORDER BY project_detail_expenditure.expenditure_id");
            return Fill(sb.ToString(), project_id, null);
        }

        /// <summary>
        /// The items the login is allowed in tb_account_expenditure. No row means the login has no
        /// limits of its own, and the callers then fall back to ExpenByProjectIDNotIn100. The
        /// forms pass the activity id, both when filling the combo and when checking the balance.
        /// </summary>
        public DataTable ExpenByProjectIDANDCITIZENID(string id, string citizen_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT ref_expenditure.expenditure_id, ref_expenditure.expenditure_name");
            sb.Append(" FROM tb_account_expenditure INNER JOIN ref_expenditure ON");
            sb.Append(" tb_account_expenditure.ref_expenditure_id = ref_expenditure.expenditure_id LEFT OUTER JOIN");
            sb.Append(" tb_project_activities ON tb_account_expenditure.project_activities_id = tb_project_activities.project_activities_id");
            sb.Append(" WHERE (tb_account_expenditure.project_activities_id = @id OR tb_project_activities.ref_project_id = @id)");
            sb.Append(" AND tb_account_expenditure.citizen_id = @citizen_id");
            sb.Append(" ORDER BY ref_expenditure.expenditure_id");
            return Fill(sb.ToString(), id, citizen_id);
        }

        /// <summary>
        /// The items budgeted in the activity (or project), leaving out expenditure group 100,
        /// which is not requested through these forms.
        /// </summary>
        public DataTable ExpenByProjectIDNotIn100(string id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT DISTINCT project_detail_expenditure.expenditure_id, ref_expenditure.expenditure_name");
            sb.Append(" FROM project_detail_expenditure INNER JOIN ref_expenditure ON");
            sb.Append(" project_detail_expenditure.expenditure_id = ref_expenditure.expenditure_id");
            sb.Append(" WHERE (project_detail_expenditure.project_activities_id = @id OR project_detail_expenditure.ref_project_id = @id)");
            sb.Append(" AND ref_expenditure.group_expenditrue_id NOT IN ('100')");
            sb.Append(" ORDER BY project_detail_expenditure.expenditure_id");
            return Fill(sb.ToString(), id, null);
        }

        private DataTable Fill(string sql, string id, string citizen_id)
        {
            db_connect conn = new db_connect();
            SqlDataAdapter da = new SqlDataAdapter(sql, conn.dbcon);
            da.SelectCommand.Parameters.AddWithValue("@id", id ?? "");
            if (citizen_id != null)
            {
                da.SelectCommand.Parameters.AddWithValue("@citizen_id", citizen_id);
            }
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
    }
}
