/*
 * Stores and lists received SMS messages in ReceiveSMS_tb, each with an ID, receive time, message
 * text and sender mobile. GetAllRecieveSms loads all rows. AddRecieveSMS inserts one with a
 * caller-supplied ID. DeleteRecieveSms removes one by ID, and GetMaxId reports the current highest
 * ID. The class itself is not static, but all its members are, and each opens its own connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using DATA;

namespace DAL
{
    public  class RecieveSmsDAL
    {
        public static List<RecieveSmsDATA> GetAllRecieveSms()
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<RecieveSmsDATA> result = new List<RecieveSmsDATA>();
                OleDbCommand command = connection.CreateCommand();
                command.CommandType=CommandType.Text;
                command.CommandText = "SELECT * from ReceiveSMS_tb";

                connection.Open();
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    DateTime? date1;
                    // A null ReceiveTime becomes null here. Convert.ToDateTime then maps it to
                    // DateTime.MinValue, so callers get MinValue rather than a null.
                    if (reader["ReceiveTime"]!=DBNull.Value)
                    date1 = (DateTime?)(reader["ReceiveTime"]);
                    else
                        date1=null;

                    RecieveSmsDATA recieve = new RecieveSmsDATA(Convert.ToInt32(reader["ReceiveID"]),
                        Convert.ToDateTime(date1),
                        reader["Message"].ToString(),
                        reader["Mobile"].ToString()
                        );


                    result.Add(recieve);
        
                }
                return result;

            }
        }

        public static void AddRecieveSMS(RecieveSmsDATA newrecievesms )
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand command = connection.CreateCommand();
                // The INSERT has no column list, so the four values must follow the table's column
                // order. OleDb binds the parameters below by position.
                command.CommandText="Insert Into ReceiveSMS_tb values(@ReceiveID,@ReceiveTime,@Message,@Mobile)";
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@ReceiveID",newrecievesms.RecieveID);
                command.Parameters.AddWithValue("@ReceiveTime", newrecievesms.RecieveTime );
                command.Parameters.AddWithValue("@Message",newrecievesms.Message );
                command.Parameters.AddWithValue("@Mobile", newrecievesms.Mobile );
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
        }

        /// <summary>
        /// Removing an ID that does not exist affects no rows and raises no error.
        /// </summary>
        public static void DeleteRecieveSms(int RecieveID)
        {
             using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
             {
                 
              OleDbCommand command = connection.CreateCommand();
                command.CommandText = "Delete From ReceiveSMS_tb where ReceiveID=@ReceiveID";
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@ReceiveID", RecieveID);
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
             }
        }

         /// <summary>
         /// Unlike MokhatabDAL.GetMaxId, an empty table gives 1 here, while a non-empty table gives
         /// the current maximum itself and not one past it. For example, an empty table gives 1,
         /// and a table whose highest ID is 7 gives 7.
         /// </summary>
         public static int GetMaxId()
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand count=connection.CreateCommand();
                count.CommandType = CommandType.Text;
                count.CommandText = "select count(*) from ReceiveSMS_tb";
                OleDbCommand command=connection.CreateCommand();
                command.CommandType = CommandType.Text;
                command.CommandText="select max(ReceiveID) from ReceiveSMS_tb";
                connection.Open();
                if(Convert.ToInt32(count.ExecuteScalar())==0)
                {
                     return 1;
                }
                else
                {
                return Convert.ToInt32(command.ExecuteScalar());
                }
            }

        }


        
    }
}
