using System.Configuration;
using System.Data.SqlClient;

namespace finance_project
{
    // The program's database connection; its connection string is kept in App.config.
    public class db_connect
    {
        public SqlConnection dbcon = new SqlConnection(ConfigurationManager.ConnectionStrings["finance_project"].ConnectionString);
    }
}
