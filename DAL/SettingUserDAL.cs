/*
 * Reads and saves per-form permissions in SettingUser_tb. Each row pairs a SetID and form name
 * with a show flag and an update flag. GetAllSettingUser loads every row, treating a null flag as
 * false. EditSettingUser writes back a whole list of settings over a single open connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using DATA;

namespace DAL
{
    public static class SettingUserDAL
    {
        public static List<SettingUserDATA> GetAllSettingUser()
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<SettingUserDATA> result = new List<SettingUserDATA>();

                OleDbCommand command = connection.CreateCommand();
                command.CommandText = "select * from SettingUser_tb";
                command.CommandType = CommandType.Text;
                connection.Open();

                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // A null in either permission column is treated as no permission rather than
                    // raising an error.
                    bool showPermission;
                    if (reader["ShowPermission"] != DBNull.Value)
                        showPermission = (bool)reader["ShowPermission"];
                    else
                        showPermission = false;

                    bool updatePermission;
                    if (reader["UpdatePermission"] != DBNull.Value)
                        updatePermission = (bool)reader["UpdatePermission"];
                    else
                        updatePermission = false;

                    SettingUserDATA setting = new SettingUserDATA(Convert.ToInt32(reader["SetID"]), reader["NameForm"].ToString(), showPermission, updatePermission);
                    result.Add(setting);
                }
                connection.Close();
                return result;
            }
        }
        /// <summary>
        /// Each item is matched by SetID and has its name and both flags overwritten. Items whose
        /// SetID has no row are skipped silently. No transaction is used, so a failure partway
        /// leaves earlier rows already updated.
        /// </summary>
        public static void EditSettingUser(List<SettingUserDATA> editSettingUser)
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand command = connection.CreateCommand();
                command.CommandText = "Update SettingUser_tb Set NameForm=@NameForm,ShowPermission=@ShowPermission,UpdatePermission=@UpdatePermission where SetID=@SetID";
                command.CommandType = CommandType.Text;

                connection.Open();

                // An empty list runs no updates but still opens and closes the connection.
                for (int i = 0; i < editSettingUser.Count; i++)
                {
                    // The parameters are cleared on each pass because the same command is reused,
                    // and OleDb binds by position. Adding without clearing would leave the first
                    // item's values in the leading slots.
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@NameForm", editSettingUser[i].NameForm);
                    command.Parameters.AddWithValue("@ShowPermission", editSettingUser[i].ShowPermission);
                    command.Parameters.AddWithValue("@UpdatePermission", editSettingUser[i].UpdatePermission);
                    command.Parameters.AddWithValue("@SetID", editSettingUser[i].SetID);
                    command.ExecuteNonQuery();
                }
                connection.Close();
            }
        }
    }
}
