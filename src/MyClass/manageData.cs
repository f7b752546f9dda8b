/*
 * Runs SQL over one shared connection from db_connect. Each method closes the connection if it is
 * open, reopens it and executes, and all but the reader methods close it again. Results come back
 * as an affected-row count, a DataTable, a string from the first cell, or a live SqlDataReader.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace finance_project.MyClass
{
    class manageData
    {
        /// <summary>
        /// Every method uses this one connection. Each call first closes it when open, so a reader
        /// still in use from an earlier call loses its connection.
        /// </summary>
        db_connect conn = new db_connect();
        //excute_data
        public int ExcuteData(string SqlQuery) {
            try {
                if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
                conn.dbcon.Open();
                SqlCommand cmd = new SqlCommand(SqlQuery, conn.dbcon);
                int i = cmd.ExecuteNonQuery();
                conn.dbcon.Close();
                return i;
            }catch {
                // Any exception closes the connection and gives 0, the same result as a statement that affects no rows.
                conn.dbcon.Close();
                return 0;
            }
        }
        //select by datatable
        public DataTable SelectByDataTable(string SqlQuery) {
            // There is no try block here, unlike ExcuteData, so a failed Open or Fill throws and a
            // Fill failure leaves the connection open.
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
                conn.dbcon.Open();
                DataTable DtResults = new DataTable();
                SqlDataAdapter SqlDaResults = new SqlDataAdapter(SqlQuery, conn.dbcon);
                SqlDaResults.Fill(DtResults);
                conn.dbcon.Close();
                return DtResults;
        }
        //select by datareader
        public SqlDataReader SelectByDataReader(string SqlQuery) {
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            SqlCommand command = new SqlCommand(SqlQuery, conn.dbcon);
            // The connection stays open so the caller can read. It is closed only by the caller or
            // by the next call on this object.
            SqlDataReader drresult = command.ExecuteReader();
            return drresult;
        }
    
        //select by column_name
        public object ExcuteByScalar(string SqlQuery) {
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            object value = null; 
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(SqlQuery, conn.dbcon);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                // The first column of the first row is returned as a string. A NULL becomes "",
                // and a result with no rows gives null.
                value = dt.Rows[0][0].ToString();
            }
            conn.dbcon.Close();
            return value;
        }
        //select by column_name with parameters
        public object ExcuteByScalar(string SqlQuery, params SqlParameter[] parameters) {
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            object value = null;
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter(SqlQuery, conn.dbcon);
            // The parameters are bound to the adapter's select command, so their values travel
            // apart from the SQL text.
            da.SelectCommand.Parameters.AddRange(parameters);
            da.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                value = dt.Rows[0][0].ToString();
            }
            conn.dbcon.Close();
            return value;
        }
        //select by store procedure
        public SqlDataReader SelectByStoreProcedure(string StoreProcedureName) {
            if (conn.dbcon.State == ConnectionState.Open) { conn.dbcon.Close(); }
            conn.dbcon.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = StoreProcedureName;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = conn.dbcon;
            SqlDataReader drResult = cmd.ExecuteReader();
            // Read is called once here, so the caller starts on the first row and must not call
            // Read before using it.
            drResult.Read();
            return drResult; 

        } 
    }
}
