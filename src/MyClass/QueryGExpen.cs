/*
 * Builds and runs two read queries over project expenditure tables: one lists the expenditure
 * groups of a project activity, the other lists the detail items inside one group. Each call
 * clears a shared StringBuilder, appends the SQL, and returns the SqlDataReader from manageData as
 * it is. A group id read from the first query can be passed as ref_group_expenditure_id to the
 * second.
 */
using System.Data.SqlClient;
using System.Text;

namespace finance_project.MyClass
{
    class QueryGExpen
    {
        manageData mData = new manageData();
        /// <summary>
        /// Both methods share this builder and clear and refill it on each call, so one instance
        /// must not build two queries at the same time.
        /// </summary>
        StringBuilder sb = new StringBuilder();

        public SqlDataReader GExpenByProjectID(string project_id, string projectAct_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT project_group_expenditure.ref_group_expenditure_id, ref_group_expenditure.name_group_expenditure");
            // money is a SQL Server type name, so the column is bracketed to be read as an
            // identifier.
            sb.Append(", project_group_expenditure.[money]");
            sb.Append(" FROM project_group_expenditure INNER JOIN ref_group_expenditure ON");
            sb.Append(" project_group_expenditure.ref_group_expenditure_id = ref_group_expenditure.id_group_expenditure");
            // A null id becomes an empty string, and each single quote is doubled so the value
            // stays inside its quoted literal.
            sb.Append(" WHERE project_group_expenditure.ref_project_id = '" + (project_id ?? "").Replace("'", "''") + "'");
            sb.Append(" AND project_group_expenditure.project_activities_id = '" + (projectAct_id ?? "").Replace("'", "''") + "'");
            sb.Append(" ORDER BY project_group_expenditure.ref_group_expenditure_id");

            return mData.SelectByDataReader(sb.ToString());

        }

        public SqlDataReader ExpenByProjectID(string project_id,string ref_group_expenditure_id, string projectAct_id)
        {
            sb.Remove(0, sb.Length);
            sb.Append("SELECT project_detail_expenditure.expenditure_id, ref_expenditure.expenditure_name");
            sb.Append(",project_detail_expenditure.[money_expenditure]");
            sb.Append(" FROM project_detail_expenditure INNER JOIN ref_expenditure ON");
            sb.Append(" project_detail_expenditure.expenditure_id = ref_expenditure.expenditure_id ");
            sb.Append(" WHERE project_detail_expenditure.ref_project_id = '" + (project_id ?? "").Replace("'", "''") + "'");
            sb.Append(" AND project_detail_expenditure.ref_group_expenditure ='" + (ref_group_expenditure_id ?? "").Replace("'", "''") + "'");
            sb.Append(" AND project_detail_expenditure.project_activities_id = '" + (projectAct_id ?? "").Replace("'", "''") + "'");
            sb.Append(" ORDER BY project_detail_expenditure.expenditure_id");


            return mData.SelectByDataReader(sb.ToString());
        }


    }
}
