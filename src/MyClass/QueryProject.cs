/*
 * Searches the projects of one budget year and budget type by keyword and returns an open
 * SqlDataReader over the matches. The three inputs go in as parameters, and the connection opened
 * here can only be closed through the reader, so the caller must read it and then close it.
 */
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace finance_project.MyClass
{
    class QueryProject
    {
        /// <summary>
        /// Projects of one budget year and budget type whose id or name contains the keyword:
        /// project_id, project_name, budget_sname, money, department. Closing the reader closes
        /// its connection.
        /// </summary>
        public SqlDataReader QueryProjectByKeyword(string yr_id, string budget_id, string keyword)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("SELECT project_main.project_id, project_main.project_name, ref_budget.budget_sname, project_main.money, ref_dept.department");
            sb.Append(" FROM project_main INNER JOIN ref_budget ON project_main.budget_id = ref_budget.budget_id");
            // Projects with no matching department still come back, with a null department. The
            // inner join on ref_budget above drops any project whose budget_id is not in
            // ref_budget.
            sb.Append(" LEFT OUTER JOIN ref_dept ON project_main.dapartment_id = ref_dept.dept_id");
            sb.Append(" WHERE project_main.yr_id = @yr_id AND project_main.budget_id = @budget_id");
            // An empty keyword turns both patterns into '%%', which returns every project of that
            // year and type. The keyword "65" matches an id such as "6501" or any name that
            // contains "65".
            sb.Append(" AND (project_main.project_id LIKE '%' + @keyword + '%' OR project_main.project_name LIKE '%' + @keyword + '%')");
            sb.Append(" ORDER BY project_main.project_id ASC");

            db_connect conn = new db_connect();
            conn.dbcon.Open();
            SqlCommand cmd = new SqlCommand(sb.ToString(), conn.dbcon);
            cmd.Parameters.AddWithValue("@yr_id", yr_id ?? "");
            cmd.Parameters.AddWithValue("@budget_id", budget_id ?? "");
            cmd.Parameters.AddWithValue("@keyword", keyword ?? "");
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}
