/*
 * Handles the contact table Mokhatebin_tb. GetAllMokhatab loads every row. EditMokhatab and
 * DeleteMokhatab act on one row by ContactID. AddMokhatab inserts a contact whose ID the caller
 * supplies. GetMaxId reports the current highest ContactID, and GetAllMokhatabForSms uses it to
 * resolve an incoming SMS to a contact. When no contact has the sender's number in Mobile1,
 * GetAllMokhatabForSms creates a new contact with ID GetMaxId() + 1 and a generated name. Building
 * that name reads and saves the shared SetDAL.Default.Name setting. Every method opens its own
 * connection from SetAccessDAL.Default.cnnstring.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using DATA;
namespace DAL
{
    public static class MokhatabDAL
    {
        public static List<MokhatabDATA> GetAllMokhatab()
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<MokhatabDATA> result = new List<MokhatabDATA>();

                OleDbCommand command = connection.CreateCommand();
                command.CommandText = "select * from Mokhatebin_tb " ;
                command.CommandType = CommandType.Text;
                connection.Open();

                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // A null StateTahhol is turned into false, so callers never see a null marital
                    // state, even though the field type allows one.
                    bool? state1;
                    if (reader["StateTahhol"] == DBNull.Value)
                        state1 = false;
                    else
                        state1 = (bool?)(reader["StateTahhol"]);

                    DateTime? datetime1;
                 
                    
                // A null DateTimeRegister becomes a null DateTime?. Convert.ToDateTime further
                // down then turns that null into DateTime.MinValue.
                if (reader["DateTimeRegister"]!=DBNull.Value)
                        datetime1 = (DateTime?)(reader["DateTimeRegister"]);
                    else
                        datetime1=null;
                    MokhatabDATA testmokhatab = new MokhatabDATA(
                        Convert.ToInt32(reader["ContactID"]),
                        reader["FirstName"].ToString(),
                        reader["LastName"].ToString(),
                        reader["Birthday"].ToString(),
                        reader["IDCode"].ToString(),
                        state1,
                        reader["City"].ToString(),
                        reader["AddressHome"].ToString(),
                        reader["Telephone1"].ToString(),
                        reader["Telephone2"].ToString(),
                        reader["Mobile1"].ToString(),
                        reader["Mobile2"].ToString(),
                        reader["Work1"].ToString(),
                        reader["Comment"].ToString(),
                        reader["Education"].ToString(),
                        Convert.ToDateTime(datetime1),
                        Convert.ToBoolean(reader["EnableSms"])
                        );
                    result.Add(testmokhatab);
                }
                connection.Close();
                return result;
            }
          
        }
        /// <summary>
        /// Finds the contact whose Mobile1 equals the sender's Mobile and returns its ContactID. If
        /// none matches, it creates a contact for that number and returns the new ID. The whole
        /// matching rows are built as MokhatabDATA, but only their IDs are used.
        /// </summary>
        public static int GetAllMokhatabForSms(RecieveSmsDATA newrecievesms)
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<MokhatabDATA> result = new List<MokhatabDATA>();

                OleDbCommand command = connection.CreateCommand();
                // The match is exact string equality on Mobile1. A number stored with different
                // spacing or prefix, or held only in Mobile2, is not found.
                command.CommandText = "select * from Mokhatebin_tb where Mobile1=@Mobile1";
                command.Parameters.AddWithValue("@Mobile1",newrecievesms.Mobile);
                command.CommandType = CommandType.Text;
                connection.Open();

                OleDbDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    bool? state1;
                    if (reader["StateTahhol"]==DBNull.Value)
                    state1 = false;
                    else
                        state1 =(bool?)(reader["StateTahhol"]);

                    DateTime? datetime1;
                    if (reader["DateTimeRegister"]!=DBNull.Value)
                    datetime1 = (DateTime?)(reader["DateTimeRegister"]);
                    else
                        datetime1=null;
                    MokhatabDATA testmokhatab = new MokhatabDATA(
                        Convert.ToInt32(reader["ContactID"]),
                        reader["FirstName"].ToString(),
                        reader["LastName"].ToString(),
                        reader["Birthday"].ToString(),
                        reader["IDCode"].ToString(),
                        state1,
                        reader["City"].ToString(),
                        reader["AddressHome"].ToString(),
                        reader["Telephone1"].ToString(),
                        reader["Telephone2"].ToString(),
                        reader["Mobile1"].ToString(),
                        reader["Mobile2"].ToString(),
                        reader["Work1"].ToString(),
                        reader["Comment"].ToString(),
                        reader["Education"].ToString(),
                        Convert.ToDateTime(datetime1),
                        Convert.ToBoolean(reader["EnableSms"])
                        );
                    result.Add(testmokhatab);
                }
                connection.Close();
                // GetMaxId opens its own connection, so it runs after this one is closed. For an
                // empty table it returns 0, and the first generated contact gets ID 1.
                var maxid = GetMaxId();
                if (result.Count == 0)
                {
                    maxid = maxid + 1;
                  // The generated name is the saved setting plus "1", and the lengthened value is
                  // written back. Each unknown sender therefore gets a longer name than the last:
                  // a setting of "N" gives "N1", then "N11", and so on. The same text fills both
                  // first and last name.
                  string  unkownmokhatab = SetDAL.Default.Name;
                  unkownmokhatab = unkownmokhatab + "1";
                  SetDAL.Default.Name = unkownmokhatab;
                  SetDAL.Default.Save();
                  DateTime now = DateTime.Now;
                  // The registration time is truncated to the minute. For example, 14:37:52
                  // becomes 14:37:00.
                  DateTime date1 = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0); ;
                     // The new contact has the sender's number as Mobile1, StateTahhol false,
                     // EnableSms false and empty strings in every other text field.
                     MokhatabDATA addedsanduqDATA = new MokhatabDATA(maxid, unkownmokhatab, unkownmokhatab, "", "", false, "", "", "", "", newrecievesms.Mobile, "", "", "", "", date1, false);
                     AddMokhatab(addedsanduqDATA);
                    return maxid;

                }
                else
                {
                    // When several contacts share the number, the first row returned by the query
                    // wins. The table has no ORDER BY, so which row that is depends on the
                    // database.
                    var id = result.Select(s => s.mokhatabID).ToList();  
                    return id[0];
                }
                
            }
            
        }
        public static void AddMokhatab(MokhatabDATA mokhatab)
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand command = connection.CreateCommand();
                // The INSERT lists no column names, so the values must follow the table's column
                // order exactly. The parameters below are added in that same order, because OleDb
                // binds them by position.
                command.CommandText = "Insert Into Mokhatebin_tb values(@ContactID,@FirstName,@LastName,@Birthday,@IDCode,@StateTahhol,@City,@AddressHome,"+
                "@Telephone1,@Telephone2,@Mobile1,@Mobile2,@Work1,@Comment,@Education,@DateTimeRegister,@EnableSms)";
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@ContactID", mokhatab.mokhatabID);
                command.Parameters.AddWithValue("@FirstName", mokhatab.firstName);
                command.Parameters.AddWithValue("@LastName", mokhatab.lastName);
                command.Parameters.AddWithValue("@Birthday", mokhatab.birthday);
                command.Parameters.AddWithValue("@IDCode", mokhatab.codeMelli);
                command.Parameters.AddWithValue("@StateTahhol", mokhatab.stateTahhol);
                command.Parameters.AddWithValue("@City", mokhatab.city);
                command.Parameters.AddWithValue("@AddressHome", mokhatab.addressHome);
                command.Parameters.AddWithValue("@Telephone1", mokhatab.telePhone1);
                command.Parameters.AddWithValue("@Telephone2", mokhatab.telePhone2);
                command.Parameters.AddWithValue("@Mobile1", mokhatab.mobile1);
                command.Parameters.AddWithValue("@Mobile2", mokhatab.mobile2);
                command.Parameters.AddWithValue("@Work1", mokhatab.work);
                command.Parameters.AddWithValue("@Comment", mokhatab.tozihat);
                command.Parameters.AddWithValue("@Education", mokhatab.Education);
                command.Parameters.AddWithValue("@DateTimeRegister", mokhatab.dateTimeRegister);
                command.Parameters.AddWithValue("@EnableSms", mokhatab.EnableSms);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
        public static void EditMokhatab(MokhatabDATA editmokhatab)
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                // Every field except ContactID is overwritten from editmokhatab, so callers must
                // pass a fully populated object. If no row has that ContactID, nothing changes.
                OleDbCommand command = new OleDbCommand("Update Mokhatebin_tb Set FirstName=@FirstName, LastName=@LastName, Birthday=@Birthday, IDCode=@IDCode,StateTahhol=@StateTahhol,"+
                "City=@City,AddressHome=@AddressHome,Telephone1=@Telephone1,Telephone2=@Telephone2,Mobile1=@Mobile1,Mobile2=@Mobile2,Work1=@Work1,Comment=@Comment,Education=@Education,DateTimeRegister=@DateTimeRegister,EnableSms=@EnableSms Where ContactID=@ContactID", connection);

                command.Parameters.AddWithValue("@FirstName", editmokhatab.firstName);
                command.Parameters.AddWithValue("@LastName", editmokhatab.lastName);
                command.Parameters.AddWithValue("@Birthday", editmokhatab.birthday);
                command.Parameters.AddWithValue("@IDCode", editmokhatab.codeMelli);
                command.Parameters.AddWithValue("@StateTahhol", editmokhatab.stateTahhol);
                command.Parameters.AddWithValue("@City", editmokhatab.city);
                command.Parameters.AddWithValue("@AddressHome", editmokhatab.addressHome);
                command.Parameters.AddWithValue("@Telephone1", editmokhatab.telePhone1);
                command.Parameters.AddWithValue("@Telephone2", editmokhatab.telePhone2);
                command.Parameters.AddWithValue("@Mobile1", editmokhatab.mobile1);
                command.Parameters.AddWithValue("@Mobile2", editmokhatab.mobile2);
                command.Parameters.AddWithValue("@Work1", editmokhatab.work);
                command.Parameters.AddWithValue("@Comment", editmokhatab.tozihat);
                command.Parameters.AddWithValue("@Education", editmokhatab.Education);
                command.Parameters.AddWithValue("@DateTimeRegister", editmokhatab.dateTimeRegister);
                command.Parameters.AddWithValue("@EnableSms", editmokhatab.EnableSms);
                // ContactID is added last because it is the last placeholder in the SQL, and OleDb
                // binds positionally.
                command.Parameters.AddWithValue("@ContactID", editmokhatab.mokhatabID);
                command.CommandType = CommandType.Text;

                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
        }
        public static void DeleteMokhatab(int mokhatabID)
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand command = connection.CreateCommand();
                // Deleting an ID that does not exist affects no rows and raises no error.
                command.CommandText = "Delete From Mokhatebin_tb where ContactID=@ContactID";
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@ContactID", mokhatabID);
                connection.Open();
                command.ExecuteNonQuery();
                connection.Close();
            }
        }
        /// <summary>
        /// Returns 0 for an empty table, otherwise the largest ContactID. The row count is checked
        /// first because MAX over no rows yields DBNull, which Convert.ToInt32 would turn into 0
        /// anyway.
        /// </summary>
        public static int GetMaxId()
        {
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand count=connection.CreateCommand();
                count.CommandType = CommandType.Text;
                count.CommandText = "select count(*) from Mokhatebin_tb";
                OleDbCommand command=connection.CreateCommand();
                command.CommandType = CommandType.Text;
                command.CommandText="select max(ContactID) from Mokhatebin_tb";
                connection.Open();
                if(Convert.ToInt32(count.ExecuteScalar())==0)
                {
                     return 0;
                }
                else
                {
                return Convert.ToInt32(command.ExecuteScalar());
                }
            }

        }

       
    }
}
