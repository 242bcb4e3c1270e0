/*
 * Loads and updates the SMS text templates in AutoSendSms_tb. Each method opens its own connection
 * from SetAccessDAL.Default.cnnstring and runs a single command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using DATA;
using insuranceDAL;

namespace DAL
{
    public static class AutoSendSmsDAL
    {
        /// <summary>
        /// Returns all rows with no filter or ordering. A DBNull TextSms becomes an empty string
        /// through ToString.
        /// </summary>
        public static List<AutoSendSmsDATA> GetAllAutoSms()
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<AutoSendSmsDATA> autosms = new List<AutoSendSmsDATA>();

                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Select * from AutoSendSms_tb";
                cmd.CommandType = CommandType.Text;
                cnn.Open();

                var reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    AutoSendSmsDATA neos = new AutoSendSmsDATA(Convert.ToInt32(reader["AutoSmsID"]),
                                                                reader["TextSms"].ToString());

                    autosms.Add(neos);

                }
                return autosms;
            }
        }

        /// <summary>
        /// Replaces only TextSms on the row whose AutoSmsID matches, and an unknown ID updates
        /// nothing. The parameters are added in placeholder order because OLE DB binds by position.
        /// </summary>
        public static void EditAutoSms(AutoSendSmsDATA editAutoSms)
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Update AutoSendSms_tb Set TextSms=@TextSms where AutoSmsID=@AutoSmsID";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@TextSms", editAutoSms.TextSms);
                cmd.Parameters.AddWithValue("@AutoSmsID", editAutoSms.AutoSmsID);
                cnn.Open();
                cmd.ExecuteNonQuery();

            }
        }
    }
}
