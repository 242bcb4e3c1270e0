/*
 * Reads the Payment_Method lookup table. GETAllPayMethod returns every row. GetAPayMethod returns
 * the row with a given PaymentID. Both open their own connection from
 * SetAccessDAL.Default.cnnstring, and only the PaymentID and Title columns are mapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using DATA;


namespace DAL
{
    public static class  PayMethod_DAL
    {
        public static List<PayMethod_DATA> GETAllPayMethod()
        {
            List<PayMethod_DATA> result = new List<PayMethod_DATA>();
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {

                OleDbCommand command = connection.CreateCommand();
                command.CommandText = "select * from Payment_Method ";
                command.CommandType = CommandType.Text;
                connection.Open();
                OleDbDataReader reader = command.ExecuteReader();
                // An empty table returns an empty list, not null.
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        result.Add( new PayMethod_DATA()
                        {
                            PaymentID = Convert.ToInt16(reader["PaymentID"]),
                            Title = reader["Title"].ToString(),
                        });

                    }

                }
                connection.Close();
            }

            return result;
        }


        /// <summary>
        /// The method always returns an object. If no row matches, it is a default-constructed
        /// PayMethod_DATA with whatever default values that type has.
        /// </summary>
        public static PayMethod_DATA GetAPayMethod(int Id_Method)
        {

            PayMethod_DATA result = new PayMethod_DATA();
            using (OleDbConnection connection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {

                OleDbCommand command = connection.CreateCommand();
                command.CommandText = "select * from Payment_Method where PaymentID=@PaymentID ";
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@PaymentID", Id_Method);
                connection.Open();
                OleDbDataReader reader = command.ExecuteReader();
                if (reader.HasRows)
                {
                    // If several rows shared one PaymentID, each would overwrite the same object,
                    // and the last row read would be the one returned.
                    while (reader.Read())
                    {
                        
                            result.PaymentID = Convert.ToInt16(reader["PaymentID"]);
                            result.Title = reader["Title"].ToString();
                       

                    }

                }
                connection.Close();
            }

            return result;
        }
    
    
    }
}
