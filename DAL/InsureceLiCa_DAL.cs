/*
 * Reads every row of the Insurece_Life_Capital table into a list of InsuranceLifeCapitalDATA
 * objects, copying only Capital_ID and Title. A new OleDb connection is opened for the call and
 * disposed when it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using DATA;
namespace DAL
{
    public static class InsureceLiCa_DAL
    {
        public static List<InsuranceLifeCapitalDATA> GetInsurenceLiCa()
        {
            List<InsuranceLifeCapitalDATA> result = new List<InsuranceLifeCapitalDATA>();
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand command = connection.CreateCommand();
                command.CommandText = "select * from Insurece_Life_Capital ";
                command.CommandType = CommandType.Text;
                connection.Open();
                OleDbDataReader reader = command.ExecuteReader();
                // When the table is empty, the loop is skipped and an empty list is returned,
                // never null.
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        result.Add(new InsuranceLifeCapitalDATA()
                        {
                            Capital_ID = Convert.ToInt16(reader["Capital_ID"]),
                            Title = reader["Title"].ToString(),
                        });
                    }
                }
                connection.Close();
            }
            return result;
        }
    }
}
