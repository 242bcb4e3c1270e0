/*
 * Reads and writes rows of SmallTimer_tb through OLE DB, using the connection string from
 * SetAccessDAL.Default. Each row pairs an SmsID with a ContactID, the contact's name and mobile,
 * the text and a scheduled DateTimeSend. Most methods open and dispose their own connection. The
 * list insert and the delete-by-SmsID method instead run on a connection and command that the
 * caller supplies, so they can share one open connection and whatever transaction the caller puts
 * on that command. The timer queries compare DateTimeSend with the current time cut to the whole
 * minute. Every reader builds SmallTimerDATA the same way from the row's columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using DATA;
using System.Data;

namespace DAL
{
    public static class SmallTimerDAL
    {
       /// <summary>
       /// Returns every row of the table as SmallTimerDATA, in the order the provider yields them;
       /// an empty table gives an empty list.
       /// </summary>
       public static List<SmallTimerDATA> GetAllSmallTimer()
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<SmallTimerDATA> smallTimerLst = new List<SmallTimerDATA>();
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select * from SmallTimer_tb";
                cnn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // A null DateTimeSend stays null here and then becomes DateTime.MinValue
                    // through Convert.ToDateTime in the constructor call, while a null
                    // DateTimeSendreal is passed on as null; a null StopSms becomes false rather
                    // than null.
                    DateTime?  dtSend = (dr["DateTimeSend"]==DBNull.Value)?null:(DateTime?)dr["DateTimeSend"] ;
                    DateTime? dtSendreal  =(dr["DateTimeSendreal"]==DBNull.Value)?null:(DateTime?)dr["DateTimeSendreal"] ;
                    bool? stop = (dr["StopSms"] == DBNull.Value) ? false : (bool?)dr["StopSms"];
                    // The ContactID column fills the value that the inserts below read back as
                    // MokhatabID, so both sides must keep the same argument order.
                    SmallTimerDATA newSmallTimer = new SmallTimerDATA(Convert.ToInt32(dr["SmsID"]), Convert.ToInt32(dr["ContactID"]), dr["FirstName"].ToString(), dr["LastName"].ToString(), dr["Mobile"].ToString(), dr["TextSms"].ToString(), Convert.ToDateTime(dtSend),dtSendreal , dr["MessengerTitle"].ToString(), Convert.ToInt32(dr["StateSendID"]), dr["TitleSms"].ToString(),dr["TypeSend"].ToString() ,stop,dr["SmsDelay"].ToString());
                    smallTimerLst.Add(newSmallTimer);
                }
                return smallTimerLst;
            }
        }
       /// <summary>
       /// Inserts each item as a new row using the caller's command, which must already be on an
       /// open connection; cnn itself is not touched here, and the caller owns opening, closing and
       /// any transaction. An empty list runs no statement.
       /// </summary>
       public static void AddSmallTimer(List<SmallTimerDATA> newSmalltimer, OleDbConnection cnn, OleDbCommand cmd)
        {
            // The insert names no columns, so the fourteen values must follow the table's column
            // order; OleDb binds the @ placeholders by position, so the AddWithValue calls below
            // must stay in the same order as the placeholders.
            cmd.CommandText = "Insert Into SmallTimer_tb Values(@SmsID,@ContactID,@FirstName,@LastName,@Mobile,@TextSms,@DateTimeSend,@DateTimeSendreal,@MessengerTitle,@StateSendID,@TitleSms,@TypeSend,@StopSms,@SmsDelay) ";
            cmd.CommandType = System.Data.CommandType.Text;
            for (int i = 0; i < newSmalltimer.Count; i++)
            {
                // The same command is reused for every item, so the previous row's parameters are
                // dropped before the next row is bound.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SmsID", newSmalltimer[i].SmsID);
                cmd.Parameters.AddWithValue("@ContactID", newSmalltimer[i].MokhatabID);
                cmd.Parameters.AddWithValue("@FirstName", newSmalltimer[i].FirstName);
                cmd.Parameters.AddWithValue("@LastName", newSmalltimer[i].LastName);
                cmd.Parameters.AddWithValue("@Mobile", newSmalltimer[i].Mobile);
                cmd.Parameters.AddWithValue("@TextSms", newSmalltimer[i].TextSms);
                cmd.Parameters.AddWithValue("@DateTimeSend", newSmalltimer[i].DateTimeTimerSend);
                // A missing real send time is sent as DBNull, because a C# null parameter value is
                // not passed to the database as a null.
                if (!newSmalltimer[i].DateTimeSendreal.HasValue)
                {
                    cmd.Parameters.AddWithValue("@DateTimeSendreal", DBNull.Value);
                }
                else
                    cmd.Parameters.AddWithValue("@DateTimeSendreal", newSmalltimer[i].DateTimeSendreal);
                cmd.Parameters.AddWithValue("@MessengerTitle", newSmalltimer[i].MessengerTitle);
                cmd.Parameters.AddWithValue("@StateSendID", newSmalltimer[i].StateSendID);
                cmd.Parameters.AddWithValue("@TitleSms", newSmalltimer[i].TitleSms);
                cmd.Parameters.AddWithValue("@TypeSend", newSmalltimer[i].TypeSend);
                cmd.Parameters.AddWithValue("@StopSms", newSmalltimer[i].stopSms);
                cmd.Parameters.AddWithValue("@SmsDelay", newSmalltimer[i].SmsDelay);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Single-row form of the insert that opens and closes its own connection; the same
        /// column-order and parameter-order rules apply as in the list version.
        /// </summary>
        public static void AddSmallTimer(SmallTimerDATA newSmalltimer)
        {
            using (OleDbConnection  cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Insert Into SmallTimer_tb Values(@SmsID,@ContactID,@FirstName,@LastName,@Mobile,@TextSms,@DateTimeSend,@DateTimeSendreal,@MessengerTitle,@StateSendID,@TitleSms,@TypeSend,@StopSms,@SmsDelay) ";
                cmd.CommandType = System.Data.CommandType.Text;
                cnn.Open();
                cmd.Parameters.AddWithValue("@SmsID", newSmalltimer.SmsID);
                cmd.Parameters.AddWithValue("@ContactID", newSmalltimer.MokhatabID);
                cmd.Parameters.AddWithValue("@FirstName", newSmalltimer.FirstName);
                cmd.Parameters.AddWithValue("@LastName", newSmalltimer.LastName);
                cmd.Parameters.AddWithValue("@Mobile", newSmalltimer.Mobile);
                cmd.Parameters.AddWithValue("@TextSms", newSmalltimer.TextSms);
                cmd.Parameters.AddWithValue("@DateTimeSend", newSmalltimer.DateTimeTimerSend);
                if (!newSmalltimer.DateTimeSendreal.HasValue)
                {
                    cmd.Parameters.AddWithValue("@DateTimeSendreal", DBNull.Value);
                }
                else
                    cmd.Parameters.AddWithValue("@DateTimeSendreal", newSmalltimer.DateTimeSendreal);
                cmd.Parameters.AddWithValue("@MessengerTitle", newSmalltimer.MessengerTitle);
                cmd.Parameters.AddWithValue("@StateSendID", newSmalltimer.StateSendID);
                cmd.Parameters.AddWithValue("@TitleSms", newSmalltimer.TitleSms);
                cmd.Parameters.AddWithValue("@TypeSend", newSmalltimer.TypeSend);
                cmd.Parameters.AddWithValue("@StopSms", newSmalltimer.stopSms);
                cmd.Parameters.AddWithValue("@SmsDelay",newSmalltimer.SmsDelay);
                cmd.ExecuteNonQuery();
                cnn.Close();
            }
        }
       /// <summary>
       /// Deletes every row for smsID whose DateTimeSend is at or after the current minute and
       /// keeps the rows scheduled earlier; it runs on the caller's open connection and command.
       /// Example: at 14:37:52 the cutoff is 14:37:00, so a 14:37 row is removed and a 14:36 row is
       /// kept.
       /// </summary>
       public static void EditSmallTimer(int smsID, OleDbConnection cnn, OleDbCommand cmd)
       {
           cmd.Parameters.Clear();
           DateTime dtNow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
           cmd.CommandText = "Delete From SmallTimer_tb where SmsID=@SmsID and DateTimeSend>=@DateTimeSend ";
           cmd.CommandType = System.Data.CommandType.Text;
           cmd.Parameters.AddWithValue("@SmsID", smsID);
           cmd.Parameters.AddWithValue("@DateTimeSend", dtNow);
           cmd.ExecuteNonQuery();
       }
       /// <summary>
       /// Removes the entry identified by SMS, contact and send time. DateTimeSend must equal the
       /// stored value exactly, seconds included, or nothing is deleted.
       /// </summary>
       public static void DeleteSmallTimer(int smsID, int mokhatabID,DateTime dateTimeSend)
       {
           using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
           {
               OleDbCommand cmd = cnn.CreateCommand();
               cmd.CommandText = "Delete From SmallTimer_tb where SmsID=@SmsID and ContactID=@ContactID and DateTimeSend=@DateTimeSend";
               cmd.CommandType = System.Data.CommandType.Text;
               cmd.Parameters.AddWithValue("@SmsID", smsID);
               cmd.Parameters.AddWithValue("@ContactID", mokhatabID);
               cmd.Parameters.AddWithValue("@DateTimeSend", dateTimeSend);
               cnn.Open();
               cmd.ExecuteNonQuery();
               cnn.Close();
           }
       }
       /// <summary>
       /// Updates the delivery fields (real send time, state, type, stop flag, delay) of the row
       /// that matches SmsID, ContactID and DateTimeTimerSend; the name, mobile and text columns
       /// are left as they are.
       /// </summary>
       public static void EditSendSmall(SmallTimerDATA editeSmallTimerData)
       {
           using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
           {
               OleDbCommand cmd = cnn.CreateCommand();
               cmd.CommandText = "Update SmallTimer_tb Set DateTimeSendreal=@DateTimeSendreal,StateSendID=@StateSendID,TypeSend=@TypeSend,StopSms=@StopSms,SmsDelay=@SmsDelay where SmsID=@SmsID and ContactID=@ContactID and DateTimeSend=@DateTimeSend";
               cmd.CommandType = System.Data.CommandType.Text;
               if (!editeSmallTimerData.DateTimeSendreal.HasValue)
               {
                   cmd.Parameters.AddWithValue("@DateTimeSendreal", DBNull.Value);
               }
               else
                   cmd.Parameters.AddWithValue("@DateTimeSendreal", editeSmallTimerData.DateTimeSendreal);
               cmd.Parameters.AddWithValue("@StateSendID", editeSmallTimerData.StateSendID);
               cmd.Parameters.AddWithValue("@TypeSend", editeSmallTimerData.TypeSend);
               cmd.Parameters.AddWithValue("@StopSms",editeSmallTimerData.stopSms);
               cmd.Parameters.AddWithValue("@SmsDelay", editeSmallTimerData.SmsDelay);
               // The WHERE values are added after the SET values because binding is positional and
               // they come last in the statement.
               cmd.Parameters.AddWithValue("@SmsID", editeSmallTimerData.SmsID);
               cmd.Parameters.AddWithValue("@ContactID", editeSmallTimerData.MokhatabID);
               cmd.Parameters.AddWithValue("@DateTimeSend", editeSmallTimerData.DateTimeTimerSend);
               cnn.Open();
               cmd.ExecuteNonQuery();
           }
       }
       /// <summary>
       /// Returns 0 for an empty table, otherwise the largest TimerID.
       /// </summary>
       public static int GetMaxId()
       {
           using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
           {
               OleDbCommand cmd = cnn.CreateCommand();
               cmd.CommandType = System.Data.CommandType.Text;
               cmd.CommandText = "select count(*) from SmallTimer_tb";
               OleDbCommand cmd2 = cnn.CreateCommand();
               cmd2.CommandType = System.Data.CommandType.Text;
               cmd2.CommandText = "select max(TimerID) from SmallTimer_tb";
               cnn.Open();
               // The count runs first because max over no rows yields DBNull, which
               // Convert.ToInt32 rejects with an exception.
               if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
               {
                   return 0;
               }
               else
                   return Convert.ToInt32(cmd2.ExecuteScalar());
           }
       }
       /// <summary>
       /// Returns one row scheduled for exactly the current minute whose state is 1 and whose
       /// StopSms equals stopSms, or null when none matches. If several rows match, the database
       /// chooses which one Top 1 returns.
       /// </summary>
       public static SmallTimerDATA GetEqualsDate(bool stopSms)
       {
           using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
           {
               // Seconds are dropped so the equality test matches a row stored at minute
               // precision: at 09:05:41 the value is 09:05:00.
               DateTime d = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
               SmallTimerDATA data = null;
               OleDbCommand cmd = cnn.CreateCommand();
               cmd.CommandType = System.Data.CommandType.Text;
               cmd.CommandText = "SELECT  Top 1 *  FROM SmallTimer_tb where DateTimeSend=@DateTimeSend And StopSms=@StopSms And StateSendID=1";
               cmd.Parameters.AddWithValue("@DateTimeSend", d);
               cmd.Parameters.AddWithValue("@StopSms", stopSms);
               cnn.Open();
               OleDbDataReader dr = cmd.ExecuteReader();
               if (dr.Read())
               {
                   DateTime? dtSend = (dr["DateTimeSend"] == DBNull.Value) ? null : (DateTime?)dr["DateTimeSend"];
                   DateTime? dtSendreal = (dr["DateTimeSendreal"] == DBNull.Value) ? null : (DateTime?)dr["DateTimeSendreal"];
                   bool? stop = (dr["StopSms"] == DBNull.Value) ? false : (bool?)dr["StopSms"];
                   data = new SmallTimerDATA(Convert.ToInt32(dr["SmsID"]), Convert.ToInt32(dr["ContactID"]), dr["FirstName"].ToString(), dr["LastName"].ToString(), dr["Mobile"].ToString(), dr["TextSms"].ToString(), Convert.ToDateTime(dtSend), dtSendreal, dr["MessengerTitle"].ToString(), Convert.ToInt32(dr["StateSendID"]), dr["TitleSms"].ToString(), dr["TypeSend"].ToString(), stop, dr["SmsDelay"].ToString());
               }
               // Still null when the reader found no row.
               return data;
           }
       }
       /// <summary>
       /// Collects rows scheduled before the current minute that are in state 1 or 3 and carry the
       /// given stop flag. Each row is then kept only if it passes one of the two day-window checks
       /// below.
       /// </summary>
       public static List<SmallTimerDATA> GetLessDate(bool stopSms)
       {
           using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
           {
               List<SmallTimerDATA> listData = new List<SmallTimerDATA>();
               DateTime d = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
               // Midnight today. It is compared with the date part of each row's send time, so the
               // difference is always a whole number of days.
               DateTime dtNow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
               string timeNow = DateTime.Now.ToShortTimeString();
               OleDbCommand cmd = cnn.CreateCommand();
               cmd.CommandType = System.Data.CommandType.Text;
               cmd.CommandText = "select * from SmallTimer_tb where ((DateTimeSend<@DateTimeSend And StateSendID=1) Or (DateTimeSend<@DateTimeSend And StateSendID=3)) And StopSms=@StopSms";
               cmd.Parameters.AddWithValue("@DateTimeSend", d);
               cmd.Parameters.AddWithValue("@StopSms", stopSms);
               
               cnn.Open();
               OleDbDataReader dr = cmd.ExecuteReader();
               while (dr.Read())
               {
                   int state = Convert.ToInt32(dr["StateSendID"]);
                   // Only the date is kept, so a row sent yesterday at 23:59 counts as one day
                   // old.
                   DateTime dtsend = Convert.ToDateTime(dr["DateTimeSend"]).Date;
                   string dtDelay = ((dtNow - dtsend).TotalDays).ToString();
                   string smsDelay = dr["SmsDelay"].ToString();
                   DateTime? dtSend = (dr["DateTimeSend"] == DBNull.Value) ? null : (DateTime?)dr["DateTimeSend"];
                   DateTime? dtSendreal = (dr["DateTimeSendreal"] == DBNull.Value) ? null : (DateTime?)dr["DateTimeSendreal"];
                   bool? stop = (dr["StopSms"] == DBNull.Value) ? false : (bool?)dr["StopSms"];
                   SmallTimerDATA data = new SmallTimerDATA(Convert.ToInt32(dr["SmsID"]), Convert.ToInt32(dr["ContactID"]), dr["FirstName"].ToString(), dr["LastName"].ToString(), dr["Mobile"].ToString(), dr["TextSms"].ToString(), Convert.ToDateTime(dtSend), dtSendreal, dr["MessengerTitle"].ToString(), state, dr["TitleSms"].ToString(), dr["TypeSend"].ToString(), stop, smsDelay);
                   // First check: the global DelaySms setting parses as a number, the row is at
                   // most that many days old, and its time of day gives the same short-time text
                   // as now. Example: with DelaySms "2", a row sent two days ago at 10:15 and
                   // checked at 10:15 gives 2 <= 2 and equal times, so it is kept.
                   if (double.TryParse(SetAccessDAL.Default.DelaySms, out double maxDelay) && (dtNow - dtsend).TotalDays <= maxDelay && Convert.ToDateTime(dr["DateTimeSend"]).ToShortTimeString() == timeNow)
                   {

                       listData.Add(data);

                   }
                   else if (double.TryParse(smsDelay, out double delay) && (dtNow - dtsend).TotalDays <= delay)
                   {
                       // Second check: the row's own SmsDelay parses and the row is at most that
                       // many days old. With SmsDelay "5" a row sent three days ago passes and one
                       // sent six days ago does not; a blank or non-numeric SmsDelay never passes
                       // here.
                       listData.Add(data);
                   }
               }
               return listData;
           }
       }
       /// <summary>
       /// Works like GetLessDate but takes only state 1 and uses only the row's own SmsDelay
       /// window; the global DelaySms setting and the time-of-day match play no part.
       /// </summary>
       public static List<SmallTimerDATA> GetFailedsms(bool stopSms)
       {
           using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
           {
               List<SmallTimerDATA> listData = new List<SmallTimerDATA>();
               DateTime d = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
               DateTime dtNow = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
               string timeNow = DateTime.Now.ToShortTimeString();
               OleDbCommand cmd = cnn.CreateCommand();
               cmd.CommandType = System.Data.CommandType.Text;
               cmd.CommandText = "select * from SmallTimer_tb where DateTimeSend<@DateTimeSend And StopSms=@StopSms And StateSendID=1";
               cmd.Parameters.AddWithValue("@DateTimeSend", d);
               cmd.Parameters.AddWithValue("@StopSms", stopSms);
               cnn.Open();
               OleDbDataReader dr = cmd.ExecuteReader();
               while (dr.Read())
               {
                   int state = Convert.ToInt32(dr["StateSendID"]);
                   DateTime dtsend = Convert.ToDateTime(dr["DateTimeSend"]).Date;
                   string dtDelay = ((dtNow - dtsend).TotalDays).ToString();
                   string smsDelay = dr["SmsDelay"].ToString();
                   DateTime? dtSend = (dr["DateTimeSend"] == DBNull.Value) ? null : (DateTime?)dr["DateTimeSend"];
                   DateTime? dtSendreal = (dr["DateTimeSendreal"] == DBNull.Value) ? null : (DateTime?)dr["DateTimeSendreal"];
                   bool? stop = (dr["StopSms"] == DBNull.Value) ? false : (bool?)dr["StopSms"];
                   SmallTimerDATA data = new SmallTimerDATA(Convert.ToInt32(dr["SmsID"]), Convert.ToInt32(dr["ContactID"]), dr["FirstName"].ToString(), dr["LastName"].ToString(), dr["Mobile"].ToString(), dr["TextSms"].ToString(), Convert.ToDateTime(dtSend), dtSendreal, dr["MessengerTitle"].ToString(), state, dr["TitleSms"].ToString(), dr["TypeSend"].ToString(), stop, smsDelay);
                   // A row whose SmsDelay is empty or not numeric is skipped, and a delay of "0"
                   // keeps only rows whose send date is today.
                   if (double.TryParse(smsDelay, out double delay) && (dtNow - dtsend).TotalDays <= delay)
                   {
                       listData.Add(data);
                   }
               }
               return listData;
           }
       }
    }
}
