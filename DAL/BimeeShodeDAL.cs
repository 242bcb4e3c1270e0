/*
 * Reads, inserts, updates and deletes rows of BimeeShode_tb, mapping them to BimeeShodeDATA_tb
 * objects, and every method opens its own connection for its commands. Rows are keyed by
 * IDAutonum, which the insert takes from the object instead of letting the database assign it.
 * GetMaxId reports the largest key in use, or 0 for an empty table, so a caller can derive the
 * next key.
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
    public static class BimeeShodeDAL
    {
        /// <summary>
        /// Returns every row, unfiltered, in provider order.
        /// </summary>
        public static List<BimeeShodeDATA_tb> GetAllBimeeShode()
        {
            List<BimeeShodeDATA_tb> bimeeShode = new List<BimeeShodeDATA_tb>();
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select * from BimeeShode_tb";
                cnn.Open();
                var reader = cmd.ExecuteReader();

                while (reader.Read())
                {


                    // Each nullable date becomes DateTime.MinValue when it is passed to
                    // Convert.ToDateTime below, so a missing date reaches the object as that
                    // value. The direct casts need the columns to hold date values.
                    DateTime? DateTimeRegister = reader["DateTimeRegister"] == DBNull.Value ? (DateTime?)null : (DateTime?)reader["DateTimeRegister"];
                    DateTime? StartDateInsurance = reader["StartDateInsurance"] == DBNull.Value ? (DateTime?)null : (DateTime?)reader["StartDateInsurance"];
                    DateTime? EndDateInsurance = reader["EndDateInsurance"] == DBNull.Value ? (DateTime?)null : (DateTime?)reader["EndDateInsurance"];
                   
                                         // IDAutonum, ContactID, InsuranceID, StateCostID and
                                         // MoneyCost go through Convert, so a DBNull in any of
                                         // them throws InvalidCastException. InsuredID, Comment
                                         // and StateInstallments become empty strings when null.
                                         BimeeShodeDATA_tb neos = new BimeeShodeDATA_tb(Convert.ToInt32(reader["IDAutonum"]),
                      reader["InsuredID"].ToString(),
                      Convert.ToInt32(reader["ContactID"]),
                       Convert.ToInt32(reader["InsuranceID"]),
                       Convert.ToInt32(reader["StateCostID"]),
                       Convert.ToDateTime(DateTimeRegister),
                       Convert.ToDouble(reader["MoneyCost"]),
                       reader["Comment"].ToString(),
                       Convert.ToDateTime(StartDateInsurance), Convert.ToDateTime(EndDateInsurance),
                       
                       reader["StateInstallments"].ToString());
                    bimeeShode.Add(neos);


                }
                return bimeeShode;
            }
        }


        /// <summary>
        /// Inserts one row with the caller's IDAutonum. The INSERT lists no columns, so the eleven
        /// values must follow the table's column order. That order puts Comment and MoneyCost
        /// before the three dates, unlike the constructor order used when reading.
        /// </summary>
        public static void AddBimeeShode(BimeeShodeDATA_tb bimeeshode)
        {

            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Insert Into BimeeShode_tb values(@IDAutonum,@InsuredID,@ContactID,@InsuranceID,@StateCostID,@Comment,@MoneyCost,@DateTimeRegister,@StartDateInsurance,@EndDateInsurance,@StateInstallments)";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@IDAutonum", bimeeshode.IDAutonum);
                // Properties are bound to differently named columns: BimeeShodeID to InsuredID,
                // MokhatabID to ContactID, BimeeID to InsuranceID and, below, Tozihat to Comment.
                cmd.Parameters.AddWithValue("@InsuredID", bimeeshode.BimeeShodeID);
                cmd.Parameters.AddWithValue("@ContactID", bimeeshode.MokhatabID);
                cmd.Parameters.AddWithValue("@InsuranceID", bimeeshode.BimeeID);
                cmd.Parameters.AddWithValue("@StateCostID", bimeeshode.StateCostID);
                cmd.Parameters.AddWithValue("@Comment", bimeeshode.Tozihat);
                cmd.Parameters.AddWithValue("@MoneyCost", bimeeshode.MoneyCost);
                cmd.Parameters.AddWithValue("@DateTimeRegister", bimeeshode.DateTimeRegister);
                cmd.Parameters.AddWithValue("@StartDateInsurance", bimeeshode.StartDateInsurance);
                cmd.Parameters.AddWithValue("@EndDateInsurance", bimeeshode.EndDateInsurance);
                cmd.Parameters.AddWithValue("@StateInstallments", bimeeshode.StateInstallments);
                cnn.Open();
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Overwrites every column except IDAutonum on the row with that key; a key with no row
        /// updates nothing.
        /// </summary>
        public static void EditBimeeShode(BimeeShodeDATA_tb editBimeeShode)
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Update BimeeShode_tb set InsuredID=@InsuredID,ContactID=@ContactID,InsuranceID=@InsuranceID,StateCostID=@StateCostID,Comment=@Comment,MoneyCost=@MoneyCost,DateTimeRegister=@DateTimeRegister,StartDateInsurance=@StartDateInsurance,EndDateInsurance=@EndDateInsurance,StateInstallments=@StateInstallments where IDAutonum=@IDAutonum";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@InsuredID", editBimeeShode.BimeeShodeID);
                cmd.Parameters.AddWithValue("@ContactID", editBimeeShode.MokhatabID);
                cmd.Parameters.AddWithValue("@InsuranceID", editBimeeShode.BimeeID);
                cmd.Parameters.AddWithValue("@StateCostID", editBimeeShode.StateCostID);
                cmd.Parameters.AddWithValue("@Comment", editBimeeShode.Tozihat);
                cmd.Parameters.AddWithValue("@MoneyCost", editBimeeShode.MoneyCost);
                cmd.Parameters.AddWithValue("@DateTimeRegister", editBimeeShode.DateTimeRegister);
                cmd.Parameters.AddWithValue("@StartDateInsurance", editBimeeShode.StartDateInsurance);
                cmd.Parameters.AddWithValue("@EndDateInsurance", editBimeeShode.EndDateInsurance);
                cmd.Parameters.AddWithValue("@StateInstallments", editBimeeShode.StateInstallments);
                // IDAutonum is bound last because OLE DB matches parameters by position, and its
                // placeholder sits in the WHERE clause.
                cmd.Parameters.AddWithValue("@IDAutonum", editBimeeShode.IDAutonum);

                cnn.Open();
                cmd.ExecuteNonQuery();

            }
        }

        /// <summary>
        /// Removes the row with the given key; an unknown key deletes nothing.
        /// </summary>
        public static void DeleteBimeeShode(int IDAutonum)
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Delete From BimeeShode_tb where IDAutonum=@IDAutonum";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@IDAutonum", IDAutonum);
                cnn.Open();
                cmd.ExecuteNonQuery();
                cnn.Close();
            }
        }

        /// <summary>
        /// Returns the largest IDAutonum, or 0 when the table is empty. Both commands share one
        /// connection that is opened once, and the max query runs only when the count is non-zero.
        /// </summary>
        public static int GetMaxId()
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand cmdCount = cnn.CreateCommand();
                cmdCount.CommandType = CommandType.Text;
                cmdCount.CommandText = "select count(*) from BimeeShode_tb";
                OleDbCommand cmdMax = cnn.CreateCommand();
                cmdMax.CommandType = CommandType.Text;
                cmdMax.CommandText = "select max(IDAutonum) from BimeeShode_tb";

                cnn.Open();
                // The count is checked first because MAX over an empty table yields NULL, and
                // Convert.ToInt32 on DBNull throws InvalidCastException. For example, keys 3 and 7
                // give a count of 2, so 7 is returned, and a table with no rows returns 0.
                if (Convert.ToInt32(cmdCount.ExecuteScalar()) == 0)
                {
                    return 0;

                }
                else
                {
                    return Convert.ToInt32(cmdMax.ExecuteScalar());

                }
            }
        }
    }
}
