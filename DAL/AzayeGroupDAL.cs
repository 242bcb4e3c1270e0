/*
 * Maintains the contact-to-group links in AzayeGroup_tb, where each row pairs a ContactID with a
 * GroupID. GetAllAzayeGroup and DeleteAzayeGroup open their own connection. AddAzayeGroup and Edit
 * run on a command the caller passes in, so the caller decides when the connection opens and
 * whether several calls share it.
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
    public static class AzayeGroupDAL
    {
        /// <summary>
        /// Returns every link row for one group, or an empty list when the group has none.
        /// </summary>
        public static List<AzayeGroupDATA> GetAllAzayeGroup(int groupId)
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<AzayeGroupDATA> azayegroup = new List<AzayeGroupDATA>();

                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT * from AzayeGroup_tb WHERE (AzayeGroup_tb.GroupID = @GroupID)";
                cmd.Parameters.AddWithValue("@GroupID", groupId);

                cnn.Open();

                var reader = cmd.ExecuteReader();
                while (reader.Read())
                {

                    AzayeGroupDATA neos = new AzayeGroupDATA(Convert.ToInt32(reader["ContactID"]),
                                Convert.ToInt32(reader["GroupID"]));

                    azayegroup.Add(neos);

                }
                return azayegroup;
            }
        }

        /// <summary>
        /// Inserts one link for each entry of newazayegroup, all with GroupID id. cmd must already
        /// belong to an open connection, and its text and parameters are replaced, so its earlier
        /// contents are lost.
        /// </summary>
        public static void AddAzayeGroup(int id, List<int> newazayegroup, OleDbConnection cnn, OleDbCommand cmd)
        {

            cmd.CommandText = "Insert Into AzayeGroup_tb values(@ContactID,@GroupID)";
            cmd.CommandType = CommandType.Text;


            for (int i = 0; i < newazayegroup.Count; i++)
            {
                // Clearing on each pass keeps exactly two parameters, in the
                // ContactID-then-GroupID order the INSERT expects.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ContactID", newazayegroup[i]);
                cmd.Parameters.AddWithValue("@GroupID", id);
                cmd.ExecuteNonQuery();
            }

        }


        /// <summary>
        /// Applies a membership change to one group, running all inserts before all deletes. A
        /// contact in both lists is therefore inserted and then removed. For example, adding {5}
        /// and removing {5} ends with no link for contact 5.
        /// </summary>
        public static void Edit(int groupID, IEnumerable<int> removesContacts, IEnumerable<int> addContacts, OleDbConnection cnn, OleDbCommand cmd)
        {

            cmd.CommandText = "Insert Into AzayeGroup_tb values(@ContactID,@GroupID)";
            cmd.CommandType = CommandType.Text;

            foreach (int add in addContacts)
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ContactID", add);
                cmd.Parameters.AddWithValue("@GroupID", groupID);
                cmd.ExecuteNonQuery();
            }

            cmd.Parameters.Clear();
            cmd.CommandText = "delete from AzayeGroup_tb where ContactID =@ContactID and GroupID=@GroupID";
            cmd.CommandType = CommandType.Text;

            foreach (int remove in removesContacts)
            {
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@ContactID", remove);
                cmd.Parameters.AddWithValue("@GroupID", groupID);
                cmd.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Deletes each listed link on one connection, opening and closing it around every command,
        /// because Open on a connection that is already open throws.
        /// </summary>
        public static void DeleteAzayeGroup(List<AzayeGroupDATA> contact)
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                foreach (AzayeGroupDATA item in contact)
                {
                    OleDbCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = "Delete From AzayeGroup_tb where ContactID=@ContactID and GroupID=@GroupID";
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@ContactID", item.ContactID);
                    cmd.Parameters.AddWithValue("@GroupID", item.GroupID);
                    cnn.Open();
                    cmd.ExecuteNonQuery();
                    cnn.Close();
                }
                
            }
        }
    }
}
