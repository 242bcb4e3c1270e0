/*
 * Reads and writes reminder rows in Reminder_tb of the OLE DB database named by
 * SetAccessDAL.Default.cnnstring, mapping each row to a Rem_Appointment_tb. Every method opens its
 * own connection inside a using block and runs one command, so no connection or state is shared
 * between calls. The insert and the update bind parameters in the exact order their placeholders
 * appear. Both write null for RequestType, RequestID and ID whatever the object holds, while
 * GetAllRemidner reads those columns back as nullable values.
 */
using DATA;
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Linq;
using insuranceDAL;

namespace DAL
{
    public static class AppointmentDAL
    {
        /// <summary>
        /// Returns every reminder whose PersonID equals personID, or an empty list when none match.
        /// </summary>
        public static List<Rem_Appointment_tb> GetAllRemidner(int personID)
        {
            using (OleDbConnection cnn=new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<Rem_Appointment_tb> neosList = new List<Rem_Appointment_tb>();

                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select * from Reminder_tb where PersonID=@PersonID";
                cmd.Parameters.AddWithValue("@PersonID", personID);

                cnn.Open();

                var reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // DBNull is turned into null here, whereas the other text columns below use
                    // ToString, which turns DBNull into an empty string.
                    string RequestType = reader["RequestType"] == DBNull.Value ? null : reader["RequestType"].ToString();

                    // These unboxing casts need the columns to hold 32-bit integers; a value
                    // stored as another numeric type throws InvalidCastException.
                    int? RequestID = reader["RequestID"] != DBNull.Value ? (int?)reader["RequestID"] : null;
                    int? PersonID = reader["PersonID"] != DBNull.Value ? (int?)reader["PersonID"] : null;
                    int? ID = reader["ID"] != DBNull.Value ? (int?)reader["ID"] : null;
                    
                    // AppID is stored as text and parsed back to a Guid, so a malformed value
                    // throws FormatException. A null PersonID becomes 0 through Convert.ToInt32,
                    // and a null StartDate, EndDate or DateRegister throws InvalidCastException.
                    // RequestID and ID are widened from int to long.
                    Rem_Appointment_tb neos = new Rem_Appointment_tb(
                      System.Guid.Parse(reader["AppID"].ToString()),
                      reader["Title"].ToString(),
                      Convert.ToDateTime(reader["StartDate"]),
                      Convert.ToDateTime(reader["EndDate"]),
                      reader["RecurrenceRule"].ToString(),
                      RequestType,
                      RequestID==null?null:((long?)RequestID),
                      reader["Description"].ToString(),
                      Convert.ToInt32(reader["StatusID"]),
                      Convert.ToBoolean(reader["Dismissed"]),
                      reader["Snoozed"].ToString(),
                      Convert.ToInt32(PersonID),
                      Convert.ToDateTime(reader["DateRegister"]),
                      ID==null?null:((long?)ID)
                        );

                    neosList.Add(neos);

                }
                return neosList;
            }
            
        }

        /// <summary>
        /// Inserts one reminder row. The INSERT names no columns, so the fourteen values must
        /// follow the table's column order.
        /// </summary>
        public static void AddAppointment(Rem_Appointment_tb appointment)
        {
            using (OleDbConnection cnn=new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Insert Into Reminder_tb values(@AppID,@Title,@StartDate,@EndDate,@RecurrenceRule,@RequestType,@RequestID,@Description,@StatusID,@Dismissed,@Snoozed,@PersonID,@DateRegister,@ID)";
                cmd.CommandType = CommandType.Text;
                // The Guid is written in its text form, which is the form GetAllRemidner parses
                // and RemoveAppointment matches on.
                cmd.Parameters.AddWithValue("@AppID", appointment.AppID.ToString());
                cmd.Parameters.AddWithValue("@Title", appointment.Title);
                // Each date goes through its string form and back through DateTime.Parse under the
                // current culture before it is bound.
                cmd.Parameters.AddWithValue("@StartDate", DateTime.Parse(appointment.StartDate.ToString()));
                cmd.Parameters.AddWithValue("@EndDate", DateTime.Parse(appointment.EndDate.ToString()));
                // A null RecurrenceRule is sent as DBNull.Value, so the column is stored as null.
                if (appointment.RecurrenceRule == null)
                    cmd.Parameters.AddWithValue("@RecurrenceRule", System.DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@RecurrenceRule", appointment.RecurrenceRule);
                    // RequestType and RequestID are always stored as null here, whatever the
                    // appointment carries.
                    cmd.Parameters.AddWithValue("@RequestType",DBNull.Value);
                    cmd.Parameters.AddWithValue("@RequestID", DBNull.Value);
                cmd.Parameters.AddWithValue("@Description", appointment.Description);
                cmd.Parameters.AddWithValue("@StatusID", appointment.StatusID);
                cmd.Parameters.AddWithValue("@Dismissed", appointment.Dismissed);
                cmd.Parameters.AddWithValue("@Snoozed", appointment.Snoozed);
                cmd.Parameters.AddWithValue("@PersonID", appointment.PersonID);
                cmd.Parameters.AddWithValue("@DateRegister", DateTime.Parse(appointment.DateRegister.ToString()));
                // ID is also always stored as null.
                cmd.Parameters.AddWithValue("@ID", DBNull.Value);

                cnn.Open();
                cmd.ExecuteNonQuery();
                cnn.Close();
            }
        }

        /// <summary>
        /// Overwrites every column of the row whose AppID equals the appointment's Guid text. If no
        /// row matches, nothing changes and no error is raised.
        /// </summary>
        public static void EditAppointment(Rem_Appointment_tb appointment)
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Update Reminder_tb set Title=@Title,StartDate=@StartDate,EndDate=@EndDate,RecurrenceRule=@RecurrenceRule,RequestType=@RequestType,RequestID=@RequestID,Description=@Description,StatusID=@StatusID,Dismissed=@Dismissed,Snoozed=@Snoozed,PersonID=@PersonID,DateRegister=@DateRegister,ID=@ID  where AppID=@AppID";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Title", appointment.Title);
                cmd.Parameters.AddWithValue("@StartDate", DateTime.Parse(appointment.StartDate.ToString()));
                cmd.Parameters.AddWithValue("@EndDate", DateTime.Parse(appointment.EndDate.ToString()));
                if (appointment.RecurrenceRule == null)
                    cmd.Parameters.AddWithValue("@RecurrenceRule", System.DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@RecurrenceRule", appointment.RecurrenceRule);

                // As in AddAppointment, RequestType, RequestID and ID are reset to null on every
                // edit.
                cmd.Parameters.AddWithValue("@RequestType", DBNull.Value);
                cmd.Parameters.AddWithValue("@RequestID", DBNull.Value);


                cmd.Parameters.AddWithValue("@Description", appointment.Description);
                cmd.Parameters.AddWithValue("@StatusID", appointment.StatusID);
                cmd.Parameters.AddWithValue("@Dismissed", appointment.Dismissed);
                cmd.Parameters.AddWithValue("@Snoozed", appointment.Snoozed);
                cmd.Parameters.AddWithValue("@PersonID", appointment.PersonID);
                cmd.Parameters.AddWithValue("@DateRegister", DateTime.Parse(appointment.DateRegister.ToString()));
                cmd.Parameters.AddWithValue("@ID", DBNull.Value);
                // AppID is added last because OLE DB matches parameters by position, and its
                // placeholder is the last one, in the WHERE clause.
                cmd.Parameters.AddWithValue("@AppID", appointment.AppID.ToString());

                cnn.Open();
                cmd.ExecuteNonQuery();
                cnn.Close();
            }
        }


        /// <summary>
        /// Deletes the row whose AppID equals the Guid's text form; an unknown id deletes nothing.
        /// </summary>
        public static void RemoveAppointment(Guid id)
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Delete From Reminder_tb where AppID=@AppID";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@AppID", id.ToString());

                cnn.Open();
                cmd.ExecuteNonQuery();
                cnn.Close();

            }
        }


       
    }
}
