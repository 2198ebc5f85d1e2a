using System;
using System.Data;
using System.Data.SqlClient;

namespace teltazo
{
    /// <summary>
    /// The program's one way to the database: each call opens the connection named by
    /// pablic_moteghayer.con, runs one batch and closes it again. New SQL passes its values as
    /// SqlParameters; the given SQL comes with its values already in the text.
    /// </summary>
    class DBHandler
    {
        public SqlConnection con = new SqlConnection(pablic_moteghayer.con);

        /// <summary>
        /// Fills one table of the given name with the batch's rows.
        /// </summary>
        public DataSet GetData(string sql, string tableName, params SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            using (SqlDataAdapter adapter = new SqlDataAdapter(Command(sql, parameters)))
            {
                adapter.Fill(ds, tableName);
            }
            return ds;
        }

        public void SetData(string sql, params SqlParameter[] parameters)
        {
            using (SqlCommand command = Command(sql, parameters))
            {
                con.Open();
                try { command.ExecuteNonQuery(); }
                finally { con.Close(); }
            }
        }

        /// <summary>
        /// Runs an INSERT and returns the identity of the row it added.
        /// </summary>
        public int SetData_ReturnId(string sql, params SqlParameter[] parameters)
        {
            using (SqlCommand command = Command(sql + "; SELECT SCOPE_IDENTITY()", parameters))
            {
                con.Open();
                try { return Convert.ToInt32(command.ExecuteScalar()); }
                finally { con.Close(); }
            }
        }

        private SqlCommand Command(string sql, SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(sql, con);
            command.Parameters.AddRange(parameters);
            return command;
        }
    }
}
