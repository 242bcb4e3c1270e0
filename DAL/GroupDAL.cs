/*
 * Reads and writes rows of Group_tb through the connection string in
 * SetAccessDAL.Default.cnnstring, in the same way DALSms handles Sms_tb. GetAllGroup and
 * DeleteGroup manage their own connection, while AddGroup and EditGroup run on a caller's command,
 * which must already be bound to an open connection. GetMaxId yields the largest GroupID, or 0
 * when the table is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using DATA;

namespace DAL
{
    public static class GroupDAL
    {
        public static List<GroupDATA> GetAllGroup()
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<GroupDATA> groupList = new List<GroupDATA>();
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Select * from Group_tb";
                cmd.CommandType = CommandType.Text;
                cnn.Open();
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // A null DateTimeRegister is carried as null and then passed through
                    // Convert.ToDateTime, which turns a boxed null into DateTime.MinValue, so
                    // every group gets a date.
                    DateTime? DateTimeRegister = reader["DateTimeRegister"] != DBNull.Value ? (DateTime?)reader["DateTimeRegister"] : null;
                    GroupDATA newGroup = new GroupDATA(Convert.ToInt32(reader["GroupID"]), reader["TitleGroup"].ToString(), reader["Comment"].ToString(),
                        Convert.ToDateTime(DateTimeRegister));
                    groupList.Add(newGroup);
                }
                return groupList;
            }
        }
        public static void AddGroup(GroupDATA group, OleDbConnection cnn, OleDbCommand cmd)
        {
            // Clearing first lets one command be reused across several AddGroup calls; leftover
            // parameters would otherwise occupy the first positions, since OLE DB binds them by
            // position.
            cmd.Parameters.Clear();
            cmd.CommandText = "Insert Into Group_tb values (@GroupID,@TitleGroup,@Comment,@DateTimeRegister)";
            cmd.CommandType = CommandType.Text;
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@GroupID", group.groupID);
            cmd.Parameters.AddWithValue("@TitleGroup", group.titleGroup);
            cmd.Parameters.AddWithValue("@Comment", group.tozihat);
            cmd.Parameters.AddWithValue("@DateTimeRegister", group.DateTimeRegister);
            cmd.ExecuteNonQuery();
        }
        public static void EditGroup(GroupDATA editGroup, OleDbConnection cnn, OleDbCommand cmd)
        {
            cmd.CommandText = "Update Group_tb Set TitleGroup=@TitleGroup,Comment=@Comment,DateTimeRegister=@DateTimeRegister where GroupID=@GroupID";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@TitleGroup", editGroup.titleGroup);
            cmd.Parameters.AddWithValue("@Comment", editGroup.tozihat);
            cmd.Parameters.AddWithValue("@DateTimeRegister", editGroup.DateTimeRegister);
            // GroupID is bound last because its placeholder comes last, in the WHERE clause.
            cmd.Parameters.AddWithValue("@GroupID", editGroup.groupID);
            cmd.ExecuteNonQuery();
        }
        /// <summary>
        /// A groupID with no matching row changes nothing and raises no error.
        /// </summary>
        public static void DeleteGroup(int groupID)
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Delete From Group_tb where GroupID=@GroupID";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@GroupID", groupID);
                cnn.Open();
                cmd.ExecuteNonQuery();
                cnn.Close();
            }
        }
        /// <summary>
        /// The count runs first so the DBNull that MAX returns for an empty table is never
        /// converted; e.g. GroupIDs 1, 2 and 5 give 5.
        /// </summary>
        public static int GetMaxId()
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select count(*) from Group_tb";
                OleDbCommand cmd1 = cnn.CreateCommand();
                cmd1.CommandType = CommandType.Text;
                cmd1.CommandText = "select max(GroupID) from Group_tb";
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
