/*
 * Static helpers that each open a connection for a single call: one reports whether a connection
 * string can be opened through OLE DB, and the other asks a SQL Server for its current clock
 * through SqlClient.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using insuranceDAL;



namespace DAL
{
    public static class ADO
    {
        public static bool IsConnectToDB(string connectionString)
        {
            // Any exception is caught and reported as false, whether it comes from a malformed
            // string or an unreachable database.
            try
            {
                using (OleDbConnection cnn=new OleDbConnection(connectionString))
                {
                    
                    cnn.Open();
                    return true;
                }

            }
            catch
            {
                return false;
            }
        }

        public static DateTime GetDateTimeFromServer(string connectionString)
        {
            using (SqlConnection cnn = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand("Select GetDate()", cnn);
                cmd.CommandType = CommandType.Text;
                cnn.Open();
                return Convert.ToDateTime(cmd.ExecuteScalar());
            }
        }
    }
}
