/*
 * Reads and writes rows of the Sms_tb table through the connection string in
 * SetAccessDAL.Default.cnnstring. GetAllSms and DeleteSms open and dispose their own connection,
 * while AddSms and EditSms run on a command the caller supplies, which must already belong to an
 * open connection. GetMaxId returns the largest stored SmsID, or 0 for an empty table. Every
 * statement is parameterised, and because OLE DB binds parameters by position, not by name, each
 * AddWithValue sequence mirrors the placeholder order in its SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using DATA;

namespace DAL
{
    public static class DALSms
    {
        public static List<SmsDATA> GetAllSms()
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<SmsDATA> smsList = new List<SmsDATA>();
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Select * from Sms_tb";
                cmd.CommandType = CommandType.Text;
                cnn.Open();
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // Each nullable column is tested against DBNull before the cast, because a
                    // direct cast of DBNull.Value to DateTime?, string or int? throws; a missing
                    // value becomes null instead.
                    DateTime? DateTimeRegister = reader["DateTimeRegister"] != DBNull.Value ? (DateTime?)reader["DateTimeRegister"] : null;
                    DateTime? DateTimeSend = reader["DateTimeSend"] != DBNull.Value ? (DateTime?)reader["DateTimeSend"] : null;
                    DateTime? StartDatetime = reader["StartDateTime"] != DBNull.Value ? (DateTime?)reader["StartDateTime"] : null;
                    DateTime? EndDateTime = reader["EndDateTime"] != DBNull.Value ? (DateTime?)reader["EndDateTime"] : null;
                    string EveryTimeSend = reader["EveryTimeSend"] != DBNull.Value ? (string)reader["EveryTimeSend"] : null;
                    int? TypeSendID = reader["TypeSendID"] != DBNull.Value ? (int?)reader["TypeSendID"] : null;

                    // A null TypeSendID becomes 0 here, since Convert.ToInt32 on a boxed null
                    // returns 0. TitleSms, Message, Comment and SmsDelay go through ToString, so a
                    // DBNull in those columns yields an empty string rather than null.
                    SmsDATA newSms = new SmsDATA(Convert.ToInt32(reader["SmsID"]), reader["TitleSms"].ToString(), reader["Message"].ToString(),
                    DateTimeRegister, DateTimeSend, StartDatetime, EndDateTime, Convert.ToInt32(TypeSendID), reader["Comment"].ToString(), EveryTimeSend,reader["SmsDelay"].ToString(),Convert.ToInt32(reader["TermDate"]));
                    smsList.Add(newSms);
                }
                return smsList;
            }
        }
        public static void AddSms(SmsDATA newSms, OleDbConnection cnn, OleDbCommand cmd)
        {
            // The INSERT names no columns, so the twelve values must match the table's column
            // order exactly. The parameters below are added in that same order because OLE DB
            // fills placeholders positionally.
            cmd.CommandText = "Insert Into Sms_tb Values(@SmsID,@TitleSms,@Message,@DateTimeRegister,@DateTimeSend,@StartDateTime,@EndDateTime,@TypeSendID,@Comment,@EveryTimeSend,@SmsDelay,@TermDate) ";
            cmd.CommandType = CommandType.Text;
            // Parameters are appended, not replaced, so the command passed in should carry no
            // earlier parameters; any extra ones would shift the positional binding.
            cmd.Parameters.AddWithValue("@SmsID", newSms.SmsID);
            cmd.Parameters.AddWithValue("@TitleSms", newSms.Title);
            cmd.Parameters.AddWithValue("@Message", newSms.Message);
            cmd.Parameters.AddWithValue("@DateTimeRegister", newSms.DateTimeRegister);
            // A null date is sent as DBNull.Value so the column is stored empty. StartDateTime and
            // EndDateTime follow the same rule, and the EveryTimeSend parameter below does it in
            // one expression.
            if (newSms.DateTimeSend == null)
            {
                cmd.Parameters.AddWithValue("@DateTimeSend", DBNull.Value);
            }
            else
                cmd.Parameters.AddWithValue("@DateTimeSend", newSms.DateTimeSend);
            if (newSms.StartDateTime == null)
            {
                cmd.Parameters.AddWithValue("@StartDateTime", DBNull.Value);
            }
            else
                cmd.Parameters.AddWithValue("@StartDateTime", newSms.StartDateTime);
            if (newSms.EndDateTime == null)
            {
                cmd.Parameters.AddWithValue("@EndDateTime", DBNull.Value);
            }
            else
                cmd.Parameters.AddWithValue("@EndDateTime", newSms.EndDateTime);
            cmd.Parameters.AddWithValue("@TypeSendID", newSms.TypeSendID);
            cmd.Parameters.AddWithValue("@Comment", newSms.Comment);
            cmd.Parameters.AddWithValue("@EveryTimeSend", (object)newSms.EverytimeSend ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@SmsDelay", newSms.SmsDelay);
            cmd.Parameters.AddWithValue("@TermDate", newSms.TermDate);
            // Runs on whatever connection and transaction the command is bound to; opening and
            // closing are left to the caller.
            cmd.ExecuteNonQuery();
        }
        public static void EditSms(SmsDATA editSms, OleDbConnection cnn, OleDbCommand cmd)
        {
            // SmsID is the last placeholder, in the WHERE clause, so its parameter is added last.
            // Moving it earlier would bind values to the wrong columns.
            cmd.CommandText = "Update Sms_tb Set TitleSms=@TitleSms,Message=@Message,DateTimeRegister=@DateTimeRegister,DateTimeSend=@DateTimeSend," +
                "StartDateTime=@StartDateTime,EndDateTime=@EndDateTime,TypeSendID=@TypeSendID,Comment=@Comment,EveryTimeSend=@EveryTimeSend,SmsDelay=@SmsDelay,TermDate=@TermDate Where SmsID=@SmsID";
            cmd.Parameters.AddWithValue("@TitleSms", editSms.Title);
            cmd.Parameters.AddWithValue("@Message", editSms.Message);
            cmd.Parameters.AddWithValue("@DateTimeRegister", editSms.DateTimeRegister);
            if (editSms.DateTimeSend == null)
            {
                cmd.Parameters.AddWithValue("@DateTimeSend", DBNull.Value);
            }
            else
                cmd.Parameters.AddWithValue("@DateTimeSend", editSms.DateTimeSend);
            if (editSms.StartDateTime == null)
            {
                cmd.Parameters.AddWithValue("@StartDateTime", DBNull.Value);
            }
            else
                cmd.Parameters.AddWithValue("@StartDateTime", editSms.StartDateTime);
            if (editSms.EndDateTime == null)
            {
                cmd.Parameters.AddWithValue("@EndDateTime", DBNull.Value);
            }
            else
                cmd.Parameters.AddWithValue("@EndDateTime", editSms.EndDateTime);
            cmd.Parameters.AddWithValue("@TypeSendID", editSms.TypeSendID);
            cmd.Parameters.AddWithValue("@Comment", editSms.Comment);
            cmd.Parameters.AddWithValue("@EveryTimeSend", (object)editSms.EverytimeSend ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@SmsDelay", editSms.SmsDelay);
            cmd.Parameters.AddWithValue("@TermDate", editSms.TermDate);
            cmd.Parameters.AddWithValue("@SmsID", editSms.SmsID);
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// Opens its own connection, so it does not take part in the caller's command used by
        /// AddSms or EditSms. An SmsID with no matching row affects nothing and raises no error.
        /// </summary>
        public static void DeleteSms(int SmsID)
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Delete From Sms_tb where SmsID=@SmsID";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@SmsID", SmsID);
                cnn.Open();
                cmd.ExecuteNonQuery();
                cnn.Close();
            }
        }
        /// <summary>
        /// Uses two queries and runs the count first, because MAX over an empty table returns
        /// DBNull and Convert.ToInt32 would throw on it. Example: with SmsID values 3 and 7 the
        /// count is 2, so the method returns 7; with no rows it returns 0.
        /// </summary>
        public static int GetMaxId()
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select count(*) from Sms_tb";
                OleDbCommand cmd1 = cnn.CreateCommand();
                cmd1.CommandType = CommandType.Text;
                cmd1.CommandText = "select max(SmsID) from Sms_tb";
                cnn.Open();
                if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                {
                    return 0;
                }
                else
                    return Convert.ToInt32(cmd1.ExecuteScalar());
            }
        }

    }
}
