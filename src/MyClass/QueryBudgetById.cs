/*
 * Looks up one ref_budget row by budget id as soon as the object is constructed, and keeps the
 * result for reading. The constructor opens its own connection, runs SelectData with the id bound
 * as a SQL parameter, and closes the connection in a finally block even when the query throws.
 * Budget then returns the filled table and BudgetSname the first row's name.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using finance_project.MyClass;

namespace finance_project.MyClass
{
    class QueryBudgetById
    {
        string BudgetId;
        string budget_sname;
        DataTable dt;

        db_connect conn = new db_connect();
        StringBuilder sb = new StringBuilder();

        public QueryBudgetById(string sbudget_id)
        {
            // SqlConnection.Open throws on a connection that is already open, so an open one is
            // closed first.
            if (conn.dbcon.State == ConnectionState.Open)
            {
                conn.dbcon.Close();
            }
            conn.dbcon.Open();

            this.BudgetId = sbudget_id;
            try
            {
                this.SelectData();
            }
            finally
            {
                conn.dbcon.Close();
            }
        }

        private void SelectData()
        {
            dt = new DataTable();

            // The builder is a field, so it is emptied before the query is built.
            sb.Remove(0, sb.Length);
            sb.Append("SELECT budget_id, budget_sname" +
                      " FROM ref_budget" +
                      " WHERE budget_id = @budget_id");

            SqlDataAdapter adt = new SqlDataAdapter(sb.ToString(), conn.dbcon);
            // A null id is sent as an empty string so the parameter always carries a value.
            adt.SelectCommand.Parameters.AddWithValue("@budget_id", (object)this.BudgetId ?? string.Empty);
            adt.Fill(dt);

            // With no matching row, Rows[0] throws and the exception leaves the constructor.
            this.budget_sname = dt.Rows[0]["budget_sname"].ToString();
        }
        public DataTable Budget
        {
            get { return this.dt; }
        }

        public string BudgetSname
        {
            get { return this.budget_sname; }
        }
    }
}
