/*
 * Reads every row of Bimee_tb into BimeeDATA objects over a connection opened just for the query.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using DATA;
using insuranceDAL;

namespace DAL
{
    public static class BimeeDAL
    {
        /// <summary>
        /// Returns all rows, unfiltered, in the order the provider yields them.
        /// </summary>
        public static List<BimeeDATA> GetAllBimee()
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<BimeeDATA> bimee = new List<BimeeDATA>();

                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Select * From Bimee_tb";
                cmd.CommandType = CommandType.Text;
                cnn.Open();

                var reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // A null DateTimeRegister reaches Convert.ToDateTime as a null object and
                    // becomes DateTime.MinValue instead of throwing. A null Comment becomes an
                    // empty string.
                    DateTime? date = reader["DateTimeRegister"] == DBNull.Value ? (DateTime?)null : (DateTime?)reader["DateTimeRegister"];
                    BimeeDATA neos = new BimeeDATA(Convert.ToInt32(reader["InsuranceID"]),
                                reader["InsuranceName"].ToString()
                                , reader["Comment"].ToString(),
                                Convert.ToDateTime(date));

                    bimee.Add(neos);
                }
                return bimee;
            }
        }
    }
}
