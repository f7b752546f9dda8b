/*
 * Reads the purchasing officers of one project and order into a DataTable, with each officer id
 * joined to a prefixed full name. Fill opens and closes the connection itself.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace finance_project.MyClass
{
    class SelectCommitById
    {
        /// <summary>
        /// The purchasing officers (po_mid_commit) of one order: commit_id and commit_name.
        /// </summary>
        public DataTable CommitTable(string sproject_id, string spo_id_dept)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT po_mid_commit.commit_id,");
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS commit_name");
            sb.Append(" FROM po_mid_commit LEFT OUTER JOIN tb_person ON po_mid_commit.commit_id = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            // This query has no ORDER BY, unlike the inspector query, so rows come back in
            // whatever order the server returns.
            sb.Append(" WHERE po_mid_commit.ref_project_id = @project_id AND po_mid_commit.po_id_dept = @po_id_dept");

            db_connect conn = new db_connect();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            // A null id is sent as an empty string. When no rows match, the table keeps both
            // columns and has no rows.
            da.SelectCommand.Parameters.AddWithValue("@project_id", sproject_id ?? "");
            da.SelectCommand.Parameters.AddWithValue("@po_id_dept", spo_id_dept ?? "");
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
    }
}
