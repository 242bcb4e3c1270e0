/*
 * Reads and updates SmsPaymentDelay_tb, where each row holds a PaymentID with an enable flag, a
 * day count and an SMS text. Each method opens and disposes its own connection from
 * SetAccessDAL.Default.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using DATA;
using System.Data;

namespace DAL
{
    public static class SmsPayDelayDAL
    {
       /// <summary>
       /// Returns all rows. EnableSms and DayDelayed go through Convert, so a null in either column
       /// throws instead of giving a default.
       /// </summary>
       public static List<SmsPayDelayDATA> GetAllSmsPayDelay()
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<SmsPayDelayDATA> smsPayDelayLst = new List<SmsPayDelayDATA>();
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Select * From SmsPaymentDelay_tb";
                cmd.CommandType = System.Data.CommandType.Text;
                cnn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    SmsPayDelayDATA newSmsPayDelay = new SmsPayDelayDATA(Convert.ToInt32(dr["PaymentID"]), Convert.ToBoolean(dr["EnableSms"]), Convert.ToInt32(dr["DayDelayed"]), dr["TextSms"].ToString());
                    smsPayDelayLst.Add(newSmsPayDelay);
                }
                return smsPayDelayLst;
            }
        }

     
     /// <summary>
     /// Overwrites the enable flag, day count and text of the row with the given PaymentID. The
     /// parameters are added in placeholder order because OleDb binds by position, and a PaymentID
     /// with no row changes nothing.
     /// </summary>
     public static void EditSmsPayDelay(SmsPayDelayDATA editSmspay)
       {
           using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
           {
               OleDbCommand cmd = cnn.CreateCommand();
               cmd.CommandText = "Update SmsPaymentDelay_tb set EnableSms=@EnableSms,DayDelayed=@DayDelayed,TextSms=@TextSms where PaymentID=@PaymentID";
               cmd.CommandType = System.Data.CommandType.Text;
               cmd.Parameters.AddWithValue("@EnableSms", editSmspay.EnableSms);
               cmd.Parameters.AddWithValue("@DayDelayed", editSmspay.DayDelayed);
               cmd.Parameters.AddWithValue("@TextSms", editSmspay.TextSms);
               cmd.Parameters.AddWithValue("@PaymentID", editSmspay.PaymentID);
               cnn.Open();
               cmd.ExecuteNonQuery();
           }
       }
    }
}
