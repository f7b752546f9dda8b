/*
 * Reads the inspectors recorded for one project and order into a DataTable, ordered by check type.
 * Each row carries the name of its check type and a prefixed full name. The connection is not
 * opened here, and Fill opens and closes it itself.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace finance_project.MyClass
{
    class SelectCheckById
    {
        /// <summary>
        /// The inspectors (po_mid_check) of one order: type_check_id, type_check_name, check_id
        /// and CheckName.
        /// </summary>
        public DataTable CheckTable(string sproject_id, string spo_id_dept)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT po_mid_check.type_check_id, type_check.type_check_name, po_mid_check.check_id,");
            // Under SQL Server's default null handling, a person or prefix missing from the left
            // joins makes the whole CheckName null instead of a partial name.
            sb.Append(" tb_prefix.PREFIX_NAME + '' + tb_person.T_NAME + ' ' + tb_person.T_SURNAME AS CheckName");
            sb.Append(" FROM po_mid_check LEFT OUTER JOIN tb_person ON po_mid_check.check_id = tb_person.CITIZEN_ID");
            sb.Append(" LEFT OUTER JOIN tb_prefix ON tb_person.PREFIX_ID = tb_prefix.PREFIX_ID");
            sb.Append(" LEFT OUTER JOIN type_check ON po_mid_check.type_check_id = type_check.type_check_id");
            sb.Append(" WHERE po_mid_check.ref_project_id = @project_id AND po_mid_check.po_id_dept = @po_id_dept");
            sb.Append(" ORDER BY po_mid_check.type_check_id");

            db_connect conn = new db_connect();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            // A null id is sent as an empty string, so it matches only rows with empty ids. When
            // nothing matches, the table has its columns and no rows.
            da.SelectCommand.Parameters.AddWithValue("@project_id", sproject_id ?? "");
            da.SelectCommand.Parameters.AddWithValue("@po_id_dept", spo_id_dept ?? "");
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }
    }
}
