/*
 * Keeps the Wage table of the Access database in step with WageDATA objects. It lists rows for
 * every InsID or for one, inserts rows, flags SMS sending, records receipt dates from single
 * objects or from ExcelDATA imports, and deletes rows. Rows are located by InsID with
 * Maturity_Date, adding Person_ID when flagging SMS, and an empty Receipt_Date separates the rows
 * DelWage removes from those it keeps. Each method opens its own connection, but AddWage, DelWage
 * and DelAllWage can run on a caller's transaction so they commit or roll back together.
 */
using System;
using System.Data;
using System.Data.OleDb;
using DATA;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Globalization;
namespace DAL
{
   public static class WageDAL
    {
        public static List<WageDATA> GetAllWage()
        {
            List<WageDATA> listWage = new List<WageDATA>();
            WageDATA Wage;
             using(OleDbConnection con = new OleDbConnection(SetAccessDAL.Default.cnnstring))
             {
                 OleDbCommand com = con.CreateCommand();
                 com.CommandText="select * from Wage";
                 con.Open();
                 OleDbDataReader dr = com.ExecuteReader();
                 while (dr.Read())
                 {
                    // Wage only holds the nullable Receipt_Date read from the current row; the
                    // object added to the list is built fresh by the constructor.
                    Wage = new WageDATA();
                    if (dr["Receipt_Date"] == DBNull.Value)
                        Wage.Receipt_Date = null;
                     else
                         Wage.Receipt_Date = (DateTime)dr["Receipt_Date"]; 

                       listWage.Add( new WageDATA(dr["InsID"].ToString(), (int)dr["Person_ID"], (DateTime)dr["Maturity_Date"], Wage.Receipt_Date, 
                           Convert.ToDouble(dr["Wage"]),dr["Agent_Name"].ToString(),Convert.ToBoolean(dr["EnableSms"])));
                 }
                 con.Close();
                 return listWage;
           }
        }
        public static List<WageDATA> GetAWage(string InsID)
        {
            List<WageDATA> listWage = new List<WageDATA>();
            WageDATA Wage;
            using (OleDbConnection con = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand com = con.CreateCommand();
                com.CommandText = "select * from Wage where InsID=@InsID";
                con.Open();
                // The filter is bound after the connection opens, which works because parameters
                // are read only when ExecuteReader runs; an InsID with no rows yields an empty
                // list.
                com.Parameters.AddWithValue("@InsID",InsID);
                OleDbDataReader dr = com.ExecuteReader();
                while (dr.Read())
                {
                    Wage = new WageDATA();
                    if (dr["Receipt_Date"] == DBNull.Value)
                        Wage.Receipt_Date = null;
                    else
                        Wage.Receipt_Date = (DateTime)dr["Receipt_Date"]; 

                    listWage.Add(new WageDATA(dr["InsID"].ToString(), (int)dr["Person_ID"], (DateTime)dr["Maturity_Date"], Wage.Receipt_Date,
                        Convert.ToDouble(dr["Wage"]), dr["Agent_Name"].ToString(), Convert.ToBoolean(dr["EnableSms"])));
                }
                con.Close();
                return listWage;
            }
        }
        public static void AddWage(List<WageDATA>lWage, OleDbTransaction trn = null)
        {
            using (OleDbConnection con = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                // With a transaction the command runs on that transaction's connection, which the
                // caller has opened, and the local connection is never opened, so closing it later
                // does nothing.
                OleDbCommand com = trn == null ? con.CreateCommand() : trn.Connection.CreateCommand();
                com.Transaction = trn;
                // Receipt_Date is not set by this insert; UpdateWage and UpdateExcel set it later.
                com.CommandText = "insert into Wage (InsID, Person_ID, Maturity_Date, Wage , Agent_Name,EnableSms) " +
                    " values (@InsID, @Person_ID, @Maturity_Date, @Wage , @Agent_Name,@EnableSms)";
                com.CommandType = CommandType.Text;
                if (trn == null) con.Open();
                for (int i = 0; i < lWage.Count; i++)
                {
                    // One command is reused for every item, so the previous item's values are
                    // cleared before binding; an empty list runs no insert.
                    com.Parameters.Clear();
                    com.Parameters.AddWithValue("@InsID", lWage[i].InsID);
                    com.Parameters.AddWithValue("@Person_ID", lWage[i].Person_ID);
                    com.Parameters.AddWithValue("@Maturity_Date", lWage[i].Maturity_Date.ToShortDateString());
                    com.Parameters.AddWithValue("@Wage", lWage[i].Wage);
                    com.Parameters.AddWithValue("@Agent_Name", lWage[i].Agent_Name);
                    com.Parameters.AddWithValue("@EnableSms", lWage[i].EnableSms);

                    com.ExecuteNonQuery();
                }
                con.Close();
            }
        }
        public static void UpdateWage(List<WageDATA> lWage)
        {
            using (OleDbConnection con = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand com = con.CreateCommand();
                com.CommandText = "Update Wage Set EnableSms=@EnableSms where " +
                                   "InsID=@InsID And Person_ID=@Person_ID And Maturity_Date=@Maturity_Date";
                com.CommandType = CommandType.Text;
                con.Open();
                for (int i = 0; i < lWage.Count; i++)
                {
                    com.Parameters.Clear();
                    // EnableSms is set to true for every item; only the items' key fields are
                    // read, not their own EnableSms values.
                    com.Parameters.AddWithValue("@EnableSms", true);
                    com.Parameters.AddWithValue("@InsID", lWage[i].InsID);
                    com.Parameters.AddWithValue("@Person_ID", lWage[i].Person_ID);
                    com.Parameters.AddWithValue("@Maturity_Date", lWage[i].Maturity_Date.ToShortDateString());
                    com.ExecuteNonQuery();
                }
                con.Close();
            }
        }
        public static void DelWage(string InsID, OleDbTransaction trn = null)
        {
            using (OleDbConnection con = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand com = trn == null ? con.CreateCommand() : trn.Connection.CreateCommand();
                com.Transaction = trn;
                // Only rows with an empty Receipt_Date are deleted, so rows that already have a
                // receipt date remain; DelAllWage removes both kinds.
                com.CommandText = "delete from Wage where " + "InsID=@InsID" + " and "+"((Receipt_Date) Is Null)";
                com.CommandType = CommandType.Text;
                // A null InsID is bound as an empty string, so it matches only rows whose InsID is
                // empty.
                com.Parameters.AddWithValue("@InsID", InsID ?? "");
                if (trn == null) con.Open();
                com.ExecuteNonQuery();
                con.Close();
            }
        }
        /// <summary>
        /// Removes every instalment of a policy, paid or not.
        /// </summary>
        public static void DelAllWage(string InsID, OleDbTransaction trn = null)
        {
            using (OleDbConnection con = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                // When trn is given, the delete joins the caller's transaction on its connection
                // and is undone if that transaction rolls back.
                OleDbCommand com = trn == null ? con.CreateCommand() : trn.Connection.CreateCommand();
                com.Transaction = trn;
                com.CommandText = "delete from Wage where InsID=@InsID";
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@InsID", InsID ?? "");
                if (trn == null) con.Open();
                com.ExecuteNonQuery();
                con.Close();
            }
        }
        public static void UpdateExcel(List<ExcelDATA> lexcel,out List<int> succeed, out List<int> fail)
        {
            using (OleDbConnection con = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                succeed = new List<int>();
                fail = new List<int>();
                 con.Open();
                for (int i = 0; i < lexcel.Count; i++)
                {
                    // A new command is built for each item because the two date literals change
                    // the SQL text from row to row.
                    OleDbCommand com = con.CreateCommand();
                    string receiptdate; string maturitydate;
                    receiptdate = Convert.ToDateTime(lexcel[i].Receipt_Date_Exc).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    maturitydate = Convert.ToDateTime(lexcel[i].Maturity_Date_Exc).Date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                    // The dates are put into the SQL as # literals, which Access reads month first
                    // whatever the culture, rather than parameters, so only @Wage, @Agent_Name and
                    // @InsID bind, in that order.
                    com.CommandText = "UPDATE Wage SET Receipt_Date = #" + receiptdate + "# , Wage =@Wage " +
                         " , Agent_Name = @Agent_Name" +
                         " WHERE ( InsID=@InsID" + "  AND (Maturity_Date=# " + maturitydate + "#))";
                    com.Parameters.AddWithValue("@Wage", Convert.ToDouble(lexcel[i].Wage));
                     // A null Agent_Name is written as an empty string, and a null
                     // insuranceLif_ID_Exc is likewise bound as an empty string.
                     if(lexcel[i].Agent_Name==null)
                     com.Parameters.AddWithValue("@Agent_Name","");
                     else
                    com.Parameters.AddWithValue("@Agent_Name",lexcel[i].Agent_Name );
                    com.Parameters.AddWithValue("@InsID", lexcel[i].insuranceLif_ID_Exc ?? "");

                    com.CommandType = CommandType.Text;
                    int result = com.ExecuteNonQuery();
                    // ExecuteNonQuery returns the number of rows changed, so the RowID goes to
                    // fail when no Wage row has that InsID and maturity date, and to succeed
                    // otherwise, even when several rows matched.
                    if (result == 0)
                        fail.Add(lexcel[i].RowID);
                    else
                        succeed.Add(lexcel[i].RowID);


                }
                con.Close();
            }
        }


        public static void UpdateWage(WageDATA wage)
        {
            using (OleDbConnection con = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand com = con.CreateCommand();
                string matdate = Convert.ToDateTime(wage.Maturity_Date).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
                // Parameters bind by position: @1 is the receipt date and @InsID the id, while the
                // maturity date is written into the SQL as a month-first # literal.
                com.CommandText = "update Wage set Receipt_Date =@1 "+
                                 " where (InsID =@InsID "+
                                 " and Maturity_Date =#"+matdate+"# )";
                com.CommandType = CommandType.Text;
                // A Receipt_Date without a value writes DBNull, which clears any receipt date
                // stored for the matched row.
                if (!wage.Receipt_Date.HasValue)
                    com.Parameters.AddWithValue("@1", DBNull.Value);
                else
                    com.Parameters.AddWithValue("@1", Convert.ToDateTime(wage.Receipt_Date).ToShortDateString());
                com.Parameters.AddWithValue("@InsID", wage.InsID ?? "");

                con.Open();
                com.ExecuteNonQuery();
                con.Close();
            }
        }
        public static Nullable<DateTime> maxMatDate(string InsID)
        {
            Nullable<DateTime> maxDate;
            using (OleDbConnection con = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                con.Open();
                OleDbCommand com = con.CreateCommand();
                // The query returns the latest Maturity_Date among this InsID's rows that have a
                // Receipt_Date; max over no such rows yields DBNull, which becomes null.
                com.CommandText = "SELECT max(Maturity_Date) from Wage where InsID=@InsID" + " and " + "((Receipt_Date) Is Not Null)";
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@InsID", InsID ?? "");
                // When a date exists the scalar query runs twice, once to test for DBNull and
                // again to convert the result; returning from inside the using block still
                // disposes the connection.
                if (com.ExecuteScalar() == DBNull.Value)
                {
                    maxDate = null;
                    return maxDate;
                }
                else { maxDate = Convert.ToDateTime(com.ExecuteScalar()); }
                con.Close();
            }
            return maxDate;
        }
    }
}
