/*
 * Adds, updates, deletes and reads life-insurance policy rows in Insurence_Life, using the
 * database named by SetAccessDAL.Default.cnnstring and passing InsuranceLifeDATA objects in and
 * out. Writes bind values by position, so each parameter list follows the column or placeholder
 * order of its SQL text. Reads come in two forms. A lookup by InsID alone fills the person fields
 * with fixed values. A full list joined with Insurance_Person carries the link row's ID, PersonID
 * and register date. When a transaction is passed, the add and edit run on the caller's
 * connection, and the local connection is only created and then closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using DATA;

namespace DAL
{
    /// <summary>
    /// Data access for Insurence_Life; every method opens and closes its own connection, and the add
    /// and edit run on a caller's transaction when one is given.
    /// </summary>
    public static class InsLife_DAL
    {
        /// <summary>
        /// Start_Time and End_Time are written exactly as given, time of day included, while
        /// EditInsLife keeps only the date.
        /// </summary>
        public static void AddInsLife(InsuranceLifeDATA InsLife, OleDbTransaction trn = null)
        {
            using (OleDbConnection conn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {

                // With a transaction, the command is built on trn.Connection, which the caller
                // must already have opened; the local conn is never opened in that case.
                OleDbCommand cmd = trn == null ? conn.CreateCommand() : trn.Connection.CreateCommand();
                // An OleDb command on a connection with a pending transaction must carry that
                // transaction or execution throws; when trn is null this assignment changes
                // nothing.
                cmd.Transaction = trn;
                // The column list is explicit, so parameter order must follow it because OleDb
                // binds by position.
                cmd.CommandText = "insert into Insurence_Life " +
                    "(InsID, Monthly_Payment,Term_Insurance, PaymentID, Start_Time, End_Time, Capital_ID, " +
                    "Percent_Increase_premiums,Percent_Increase, Percent_Wage ,Agent_Name,FullNameInsured,Percent_FireInsurance)" +
                    "values (@InsID, @MonthPay, @TermIns, @PayId, @STime, @ETime, @CapitalId, @PerInspremiums,@PerIns, @PerWage , @Agent_Name,@FullNameInsured,@Percent_FireInsurance)";

                cmd.CommandType = System.Data.CommandType.Text;
                // Values are added in the same order as the column list, InsID first and
                // Percent_FireInsurance last; if either order changes alone, values land in the
                // wrong columns, silently where the types are compatible.
                cmd.Parameters.AddWithValue("@InsID", InsLife.InsID);
                cmd.Parameters.AddWithValue("@MonthPay", InsLife.Monthly_Payment);
                cmd.Parameters.AddWithValue("@TermIns", InsLife.Term_Insurance);
                cmd.Parameters.AddWithValue("@PayId", InsLife.PaymentID);
                cmd.Parameters.AddWithValue("@STime", InsLife.Start_Time);
                cmd.Parameters.AddWithValue("@ETime", InsLife.End_Time);
                cmd.Parameters.AddWithValue("@CapitalId", InsLife.Capital_ID);
                cmd.Parameters.AddWithValue("@PerInspremiums", InsLife.Percent_Increase_premiums);
                cmd.Parameters.AddWithValue("@PerIns", InsLife.Percent_Increase);
                cmd.Parameters.AddWithValue("@PerWage", InsLife.Percent_Wage);
                cmd.Parameters.AddWithValue("@Agent_Name", InsLife.Agent_Name);
                cmd.Parameters.AddWithValue("@FullNameInsured", InsLife.FullNameInsured);
                cmd.Parameters.AddWithValue("@Percent_FireInsurance", InsLife.Percent_FireInsurance);
                // Opening is skipped in the transaction case because the command does not run on
                // conn.
                if (trn == null) conn.Open();
                cmd.ExecuteNonQuery();
                // Only the local connection is closed here; trn.Connection and its transaction
                // stay open for the caller to commit or roll back.
                conn.Close();

            }
        }
        /// <summary>
        /// InsID is text, so the match is on the exact string.
        /// </summary>
        public static void DelInsLife(string InsID)
        {
            using (OleDbConnection conn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = conn.CreateCommand();
                // An InsID that matches no row deletes nothing and raises no error.
                cmd.CommandText = "delete from Insurence_Life where InsID=@InsID";
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Parameters.AddWithValue("@InsID", InsID);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }
        public static void EditInsLife(InsuranceLifeDATA InsLife, OleDbTransaction trn = null)
        {
            using (OleDbConnection conn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {

                // Same connection choice as in AddInsLife: the caller's open connection when a
                // transaction is given, otherwise the local one opened below.
                OleDbCommand cmd = trn == null ? conn.CreateCommand() : trn.Connection.CreateCommand();
                cmd.Transaction = trn;


                // Start and end times are cut to the date alone before saving, so edits drop any
                // time of day; a null becomes DateTime.MinValue.
                DateTime StartTime = Convert.ToDateTime(InsLife.Start_Time).Date;
                DateTime EndTime = Convert.ToDateTime(InsLife.End_Time).Date;
                cmd.CommandText = "update Insurence_Life set " +
                    " Monthly_Payment=@MonthPay" +
                    " , Term_Insurance=@TermIns" +
                    " , PaymentID=@PayId" +
                    " , Start_Time=@STime" +
                    " , End_Time=@ETime" +
                    " , Capital_ID=@CapitalId" +
                    " , Percent_Increase_premiums=@PerInspremiums" +
                    " , Percent_Increase=@PerIns" +
                    " , Percent_Wage=@PerWage" +
                    " , Agent_Name=@Agent_Name" +
                    " , FullNameInsured=@FullNameInsured" +
                    " , Percent_FireInsurance=@Percent_FireInsurance" +
                    " where InsID=@InsID"
                    ;
                // SET values are added in placeholder order, and InsID goes last because its
                // placeholder is in the WHERE clause; an InsID that matches no row updates nothing
                // without error.
                cmd.Parameters.AddWithValue("@MonthPay", InsLife.Monthly_Payment);
                cmd.Parameters.AddWithValue("@TermIns", InsLife.Term_Insurance);
                cmd.Parameters.AddWithValue("@PayId", InsLife.PaymentID);
                cmd.Parameters.AddWithValue("@STime", StartTime);
                cmd.Parameters.AddWithValue("@ETime", EndTime);
                cmd.Parameters.AddWithValue("@CapitalId", InsLife.Capital_ID);
                cmd.Parameters.AddWithValue("@PerInspremiums", InsLife.Percent_Increase_premiums);
                cmd.Parameters.AddWithValue("@PerIns", InsLife.Percent_Increase);
                cmd.Parameters.AddWithValue("@PerWage", InsLife.Percent_Wage);
                cmd.Parameters.AddWithValue("@Agent_Name", InsLife.Agent_Name);
                cmd.Parameters.AddWithValue("@FullNameInsured", InsLife.FullNameInsured);
                cmd.Parameters.AddWithValue("@Percent_FireInsurance", InsLife.Percent_FireInsurance);
                cmd.Parameters.AddWithValue("@InsID", InsLife.InsID);


                cmd.CommandType = System.Data.CommandType.Text;
                if (trn == null) conn.Open();
                cmd.ExecuteNonQuery();
                // As in AddInsLife, this leaves a caller's transaction connection open.
                conn.Close();

            }
        }
        /// <summary>
        /// Returns an empty default object when no row matches; for multiple matches the last row
        /// wins.
        /// </summary>
        public static InsuranceLifeDATA getAInsuranceLife(string InsID)
        {
            // Because this starts as a default object, the method never returns null, and callers
            // detect a missing policy by inspecting the returned fields.
            InsuranceLifeDATA life = new InsuranceLifeDATA();
            using (OleDbConnection conn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {

                OleDbCommand cmd = conn.CreateCommand();
                cmd.CommandText = "select * from Insurence_Life where InsID = @InsID";
                cmd.Parameters.AddWithValue("@InsID", InsID);
                conn.Open();
                OleDbDataReader reader = cmd.ExecuteReader();
                // PaymentID and Capital_ID go through Convert.ToInt16, so a DBNull or a value
                // outside -32768 to 32767 throws; Start_Time and End_Time are cast directly and
                // also throw on DBNull.
                while (reader.Read())
                {
                    // The row id and person are fixed at 0 and the register date is set to today,
                    // because this query does not join Insurance_Person.
                    life = new InsuranceLifeDATA(0,
                         reader["InsID"].ToString(),
                        reader["Monthly_Payment"].ToString(),
                        reader["Term_Insurance"].ToString(),
                        Convert.ToInt16(reader["PaymentID"]),
                        (DateTime)reader["Start_Time"],
                        (DateTime)reader["End_Time"],
                        Convert.ToInt16(reader["Capital_ID"]),
                        reader["Percent_Increase_premiums"].ToString(),
                        reader["Percent_Increase"].ToString(),
                        reader["Percent_Wage"].ToString(),
                        DateTime.Today,
                        0,
                        reader["Agent_Name"].ToString(),
                        reader["FullNameInsured"].ToString(),
                        reader["Percent_FireInsurance"].ToString()
                        );


                }
                conn.Close();
                return life;


            }
        }
        /// <summary>
        /// The first constructor argument is the Insurance_Person link row's ID, not a policy
        /// value, so entries for the same policy differ by that ID and PersonID; an empty join
        /// gives an empty list.
        /// </summary>
        public static List<InsuranceLifeDATA> getAllInsLife()
        {
            List<InsuranceLifeDATA> list = new List<InsuranceLifeDATA>();
            using (OleDbConnection conn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {

                OleDbCommand cmd = conn.CreateCommand();
                // The inner join leaves out policies with no Insurance_Person row, and returns a
                // policy once for each linked person.
                cmd.CommandText = "SELECT Insurence_Life.*, Insurance_Person.DateTimeRegister," +
                    " Insurance_Person.PersonID , Insurance_Person.ID " +
                    "FROM Insurance_Person INNER JOIN Insurence_Life ON Insurance_Person.InsID = Insurence_Life.InsID";
                conn.Open();
                {

                    OleDbDataReader reader = cmd.ExecuteReader();
                    // PersonID passes through Convert.ToInt16 like PaymentID and Capital_ID, so it
                    // must be non-null and fit in the Int16 range, or the whole read fails with no
                    // partial list returned.
                    while (reader.Read())
                    {
                        // Start_Time, End_Time and DateTimeRegister are cast directly, so a DBNull
                        // in any of them throws.
                        list.Add(new InsuranceLifeDATA(Convert.ToInt32(reader["ID"]),
                            reader["InsID"].ToString(),
                            reader["Monthly_Payment"].ToString(),
                            reader["Term_Insurance"].ToString(),
                            Convert.ToInt16(reader["PaymentID"]),
                            (DateTime)reader["Start_Time"],
                            (DateTime)reader["End_Time"],
                            Convert.ToInt16(reader["Capital_ID"]),
                            reader["Percent_Increase_premiums"].ToString(),
                            reader["Percent_Increase"].ToString(),
                            reader["Percent_Wage"].ToString(),
                            (DateTime)reader["DateTimeRegister"],
                            Convert.ToInt16(reader["PersonID"]),
                            reader["Agent_Name"].ToString(),
                            reader["FullNameInsured"].ToString(),
                            reader["Percent_FireInsurance"].ToString()
                            ));

                    }
                    conn.Close();
                    return list;

                }
            }
        }

    }
}
