/*
 * Maintains SmsMokhatab_tb, the link table that holds one row for each SmsID and ContactID pair.
 * The read and the batch delete use their own connection from SetAccessDAL.Default. The insert and
 * the add/remove edit run on a connection and command that the caller has already opened, so they
 * can be grouped with writes to other tables on the same command.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using DATA;
using System.Data;

namespace DAL
{
    public static class SmsMokhatabDAL
    {
       /// <summary>
       /// Returns every link for one SMS; an SMS with no contacts gives an empty list.
       /// </summary>
       public static List<SmsMokhatabDATA> GetAllSmsMokhatab(int SmsID)
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<SmsMokhatabDATA> smsMokhatabLst = new List<SmsMokhatabDATA>();
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT * From SmsMokhatab_tb  WHERE   (SmsMokhatab_tb.SmsID = @SmsID)";
                cmd.Parameters.AddWithValue("@SmsID", SmsID);
                cnn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    SmsMokhatabDATA newSmsMokhatab = new SmsMokhatabDATA(Convert.ToInt32(dr["SmsID"]), Convert.ToInt32(dr["ContactID"]));
                    smsMokhatabLst.Add(newSmsMokhatab);
                }
                return smsMokhatabLst;
            }
        }
     /// <summary>
     /// Writes one row per contact ID for the given SMS id and clears the reused command's
     /// parameters before each row; an empty list writes nothing. cnn is not used directly, so the
     /// command must already be on an open connection.
     /// </summary>
     public static void AddSmsmokhatab(int id, List<int> newSmsmokhatab, OleDbConnection cnn, OleDbCommand cmd)
        {
            cmd.CommandText = "Insert Into SmsMokhatab_tb Values(@SmsID,@ContactID)";
            cmd.CommandType = System.Data.CommandType.Text;
            for (int i = 0; i < newSmsmokhatab.Count; i++)
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@SmsID", id);
                cmd.Parameters.AddWithValue("@ContactID", newSmsmokhatab[i]);
                cmd.ExecuteNonQuery();
            }
        }
     /// <summary>
     /// Deletes each given pair. Open and Close sit inside the loop, so the one connection is
     /// opened and closed once per item.
     /// </summary>
     public static void DeleteSmsmokhatab(List<SmsMokhatabDATA> deleteSmsMokhatab)
     {
         using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
         {
             foreach (SmsMokhatabDATA item in deleteSmsMokhatab)
             {
                 OleDbCommand cmd = cnn.CreateCommand();
                 cmd.CommandText = "Delete From SmsMokhatab_tb where SmsID=@SmsID And ContactID=@ContactID";
                 cmd.CommandType = System.Data.CommandType.Text;
                 cmd.Parameters.AddWithValue("@SmsID",item.SmsID );
                 cmd.Parameters.AddWithValue("@ContactID",item.MokhatabID );
                 cnn.Open();
                 cmd.ExecuteNonQuery();
                 cnn.Close();
             }
         }
     }
     /// <summary>
     /// Inserts the added contacts first and then deletes the removed ones, so a contact that
     /// appears in both lists ends up without a link. The command text is replaced in place between
     /// the two loops.
     /// </summary>
     public static void EditSmsmokhatab(int smsID,IEnumerable<int> removesContacts,IEnumerable<int> addContacts, OleDbConnection cnn, OleDbCommand cmd)
     {
         cmd.CommandType = System.Data.CommandType.Text;
         cmd.CommandText = "Insert Into SmsMokhatab_tb Values(@SmsID,@ContactID)";
         foreach (var item in addContacts)
         {
             cmd.Parameters.Clear();
             cmd.Parameters.AddWithValue("@SmsID",smsID);
             cmd.Parameters.AddWithValue("@ContactID", item);
             cmd.ExecuteNonQuery();
         }
         cmd.Parameters.Clear();
         cmd.CommandType = System.Data.CommandType.Text;
         cmd.CommandText = "Delete From SmsMokhatab_tb where SmsID=@SmsID And ContactID=@ContactID";
         foreach (var item in removesContacts)
         {
             cmd.Parameters.Clear();
             cmd.Parameters.AddWithValue("@SmsID", smsID);
             cmd.Parameters.AddWithValue("@ContactID", item);
             cmd.ExecuteNonQuery();
         }
     }
    }
}
