/*
 * Loads and updates rows of Licence_tb, which holds a trial flag and two usage counters for each
 * ID. GetAllLicence returns every row as a LicenceDATA. EditLicence writes a changed LicenceDATA
 * back by its ID. Each method opens its own connection from SetAccessDAL.Default.cnnstring, so the
 * two share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using DATA;
namespace DAL
{
    public static class LicenceDAL
    {
        public static List<LicenceDATA> GetAllLicence()
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<LicenceDATA> result = new List<LicenceDATA>();

                OleDbCommand command = connection.CreateCommand();
                command.CommandType = CommandType.Text;
                command.CommandText = "select * from Licence_tb";

                connection.Open();
                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Each column goes through Convert, so a numeric column whose type is not
                    // exactly Int32 is still read. A DBNull in any of these four columns makes the
                    // Convert call throw.
                    LicenceDATA newLicence = new LicenceDATA(Convert.ToInt32((reader["ID"])), Convert.ToBoolean(reader["TypeUseTrial"]), Convert.ToInt32((reader["CountUse"])), Convert.ToInt32(reader["CountLicenceUse"]));
                    result.Add(newLicence);
                }

                return result;
            }
        }


        /// <summary>
        /// Only TypeUseTrial, CountUse and CountLicenceUse are overwritten. If no row has the given
        /// ID, nothing changes and no error is raised.
        /// </summary>
        public static void EditLicence(LicenceDATA editLicence)
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand command = connection.CreateCommand();
                command.CommandText = "Update Licence_tb set TypeUseTrial=@TypeUseTrial,CountUse=@CountUse,CountLicenceUse=@CountLicenceUse where ID=@ID";
                command.CommandType = CommandType.Text;

                // OleDb binds these parameters by the order they are added, not by name. @ID is
                // therefore added last to match its place in the WHERE clause.
                command.Parameters.AddWithValue("@TypeUseTrial", editLicence.TypeUseTrial);
                command.Parameters.AddWithValue("@CountUse", editLicence.CountUse);
                command.Parameters.AddWithValue("@CountLicenceUse", editLicence.CountLicenceUse);
                command.Parameters.AddWithValue("@ID", editLicence.ID);

                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
        }
    }
}
