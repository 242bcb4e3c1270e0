/*
 * Records and lists import runs in the Log table. Each run stores a file path and name plus four
 * record counters: all, error, updated and failed. GetAllLog reads every row back into LogDATA
 * objects. addlog inserts one row, choosing its own logID as one more than the current maximum and
 * stamping it with the current time. Each call uses a fresh connection from
 * SetAccessDAL.Default.cnnstring.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using DATA;
namespace DAL
{
    public static class LogDAL
    {

        public static List<LogDATA>GetAllLog()
        {
            List<LogDATA> result = new List<LogDATA>();
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand command = connection.CreateCommand();
                command.CommandText = "select * from Log";
                command.CommandType = CommandType.Text;
                connection.Open();
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // The direct casts need the columns to hold exactly Int32 and DateTime values.
                    // A DBNull or a different numeric type in any of them throws
                    // InvalidCastException.
                    result.Add(new LogDATA(
                        (int)reader["logID"],
                        (DateTime)reader["logTime"],
                        reader["filePath"].ToString(),
                        reader["fileName"].ToString(),
                        (int)reader["allRecords"],
                        (int)reader["errorRecords"],
                        (int)reader["updatedRecords"],
                        (int)reader["failedRecords"]

                    ));
                }
                connection.Close();
                return result;
            }
        }
        /// <summary>
        /// The ID and time carried in newLog are not used. Only its path, name and four counters
        /// are written.
        /// </summary>
        public static void addlog(LogDATA newLog)
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand command = connection.CreateCommand();
                // The next logID is MAX(logID) + 1. An empty table makes MAX return DBNull, so the
                // first row gets 1, and a table whose largest ID is 41 gives 42.
                int maxId = 0;
                command.CommandText = "select MAX(logID) from Log";
                connection.Open();
                object max=command.ExecuteScalar();
                // The connection is closed after the scalar query and reopened for the insert. The
                // same command object is reused with new text and parameters.
                connection.Close();
                if (max == DBNull.Value)
                    maxId = 0;
                else
                    maxId = Convert.ToInt32(max);
                maxId = maxId + 1;
               
                command.CommandText = "insert into Log (logID ,logTime , filePath , fileName , allRecords , errorRecords , updatedRecords , failedRecords) "+
                " values (@logID , @logTime , @filePath , @fileName , @allRecords , @errorRecords , @updatedRecords , @failedRecord)";
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue( "@logID", maxId);
                // The time is sent as the string from DateTime.Now.ToString(), formatted with the
                // current culture, rather than as a DateTime value.
                command.Parameters.AddWithValue( "@logTime", DateTime.Now.ToString());
                command.Parameters.AddWithValue("@filePath", newLog.filePathLog);
                command.Parameters.AddWithValue("@fileName", newLog.fileName);
                command.Parameters.AddWithValue("@allRecords", newLog.allRecords);
                command.Parameters.AddWithValue("@errorRecords", newLog.errorRecords);
                command.Parameters.AddWithValue("@updatedRecords", newLog.updatedRecords);
                command.Parameters.AddWithValue("@failedRecords", newLog.failedRecords);
     
                       connection.Open();
                        command.ExecuteNonQuery();
                        connection.Close();
            }
         
        }



    }
}
