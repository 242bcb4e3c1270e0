/*
 * Reads and writes rows of SmsDefault_tb in the Access database named by
 * SetAccessDAL.Default.cnnstring, mapping each row to a SmsDefaultDATA of id, title, message and
 * comment. Every method opens its own connection inside a using block, runs one text command and
 * lets the block dispose the connection, so no state is shared between calls. GetMaxId gives
 * callers the highest SmsID in use, or 0 when the table is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using DATA;

namespace DAL
{
    public static class SmsDefaultDAL
    {
        public static List<SmsDefaultDATA> GetAllSmsDefault()
        {
            using (OleDbConnection conn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<SmsDefaultDATA> lsmsDef = new List<SmsDefaultDATA>();
                OleDbCommand com = conn.CreateCommand();
                com.CommandText = "Select * from SmsDefault_tb";
                com.CommandType = CommandType.Text;
                conn.Open();
                OleDbDataReader dr = com.ExecuteReader();
                while (dr.Read())
                {
                    // Title, message and comment go through ToString, so an empty database value
                    // becomes an empty string, while SmsID must hold a value Convert.ToInt32
                    // accepts or the read throws.
                    SmsDefaultDATA sms = new SmsDefaultDATA(Convert.ToInt32(dr["SmsID"]), dr["TitleSms"].ToString(),
                        dr["Message"].ToString(), dr["Comment"].ToString());
                    lsmsDef.Add(sms);
                }
                return lsmsDef;
            }
        }

        public static void AddSmsDefault(SmsDefaultDATA newSmsDefault)
        {
            using (OleDbConnection conn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand com = conn.CreateCommand();
                // With no column list, the four values fill the table's columns in their stored
                // order, so the table must have exactly these four columns in this order.
                com.CommandText = "Insert Into SmsDefault_tb Values(@SmsID,@TitleSms,@Message,@Comment)";
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@SmsID", newSmsDefault.SmsID);
                com.Parameters.AddWithValue("@TitleSms", newSmsDefault.Title);
                com.Parameters.AddWithValue("@Message", newSmsDefault.Message);
                com.Parameters.AddWithValue("@Comment", newSmsDefault.Comment);
                conn.Open();
                com.ExecuteNonQuery();
            }
        }
        public static void EditSmsDefault(SmsDefaultDATA newSmsDefault)
        {
            using (OleDbConnection conn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand com = conn.CreateCommand();
                com.CommandText = "Update SmsDefault_tb Set TitleSms=@TitleSms,Message=@Message,Comment=@Comment Where SmsID=@SmsID";
                com.CommandType = CommandType.Text;
                // OLE DB binds parameters by position rather than by name, so they are added in
                // the order the placeholders appear in the SQL, with SmsID last for the Where
                // clause.
                com.Parameters.AddWithValue("@TitleSms", newSmsDefault.Title);
                com.Parameters.AddWithValue("@Message", newSmsDefault.Message);
                com.Parameters.AddWithValue("@Comment", newSmsDefault.Comment);
                com.Parameters.AddWithValue("@SmsID", newSmsDefault.SmsID);
                conn.Open();
                com.ExecuteNonQuery();
            }
        }
        public static void DeleteSmsdefault(int smsID)
        {
            using (OleDbConnection conn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand com = conn.CreateCommand();
                com.CommandText = "Delete From SmsDefault_tb where SmsID=@SmsID";
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@SmsID", smsID);
                conn.Open();
                com.ExecuteNonQuery();
                conn.Close();
            }
        }
        public static int GetMaxId()
        {
            using (OleDbConnection conn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand com = conn.CreateCommand();
                com.CommandType = CommandType.Text;

                com.CommandText = "select count(*) from SmsDefault_tb";

                OleDbCommand com2 = conn.CreateCommand();
                com2.CommandType = CommandType.Text;
                com2.CommandText = "select max(SmsID) from SmsDefault_tb";

                conn.Open();
                // On an empty table max(SmsID) returns DBNull, which Convert.ToInt32 cannot
                // convert, so the row count is checked first and 0 returned instead; with rows
                // holding ids 1, 4 and 7 the result is 7.
                if (Convert.ToInt32(com.ExecuteScalar()) == 0)
                {
                    return 0;
                }
                else {
                    return Convert.ToInt32(com2.ExecuteScalar());
                }
                                                        
            }
        }
    }
}
