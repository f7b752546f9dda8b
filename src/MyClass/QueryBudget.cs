/*
 * Loads the budget reference list into a DataTable once, at construction, and exposes it read-only
 * through dtBudget. The list holds each budget's id and short name, sorted by id. The constructor
 * handles the connection itself: it opens the connection, fills the table, and closes the
 * connection again even if the query throws.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace finance_project.MyClass
{
    class QueryBudget
    {
        db_connect conn = new db_connect();
        StringBuilder sb = new StringBuilder();
         public QueryBudget()
         {
             // Open throws on a connection that is already open, so any open state is closed
             // first.
             if (conn.dbcon.State == ConnectionState.Open)
             {
                 conn.dbcon.Close();
             }
             conn.dbcon.Open();
             try
             {
                 SelectData();
             }
             finally
             {
                 conn.dbcon.Close();
             }
         }

        private void SelectData()
        {
            
            // The builder is a field, so it is cleared before the query text is written into it.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT budget_id, budget_sname FROM ref_budget ORDER BY budget_id ASC");
            dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            da.Fill(dt);
        }

        DataTable dt;
        public DataTable dtBudget
        {
            get { return dt; }
        }
    }
}
