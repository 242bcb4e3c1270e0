/*
 * Maintains Insurance_Person, which links a person and an insurance type to an insurance serial
 * (InsID) and a registration time. Rows can be inserted with a caller-chosen ID or with the next
 * free ID. They can be listed, read as a live reader by InsID, deleted by InsID, or re-pointed to
 * another person by ID. The insert, delete and edit methods take an optional OleDbTransaction.
 * When it is supplied, the statement runs on that transaction's connection, and committing or
 * rolling it back is left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DATA;
using System.Data.OleDb;
using System.Data;

namespace DAL
{
    public static class insurancePersonDAL
    {

        /// <summary>
        /// Inserts the row using insurancePerson.ID unchanged. A duplicate ID fails if the table
        /// has a key on ID.
        /// </summary>
        public static void AddInsurancePersonWithGivenID(InsurancePersonDATA insurancePerson )
        {
            using ( OleDbConnection connectoin = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
            
            OleDbCommand command = connectoin.CreateCommand();

            command.CommandText = "insert into Insurance_Person (ID ,InsID, DateTimeRegister, PersonID, InsuranceID) values (@ID,@InsID, @DateTimeRegister, @PersonID, @InsuranceID)";
            command.CommandType = CommandType.Text;
            connectoin.Open();
            // OleDb binds by position, so these follow the order of the VALUES list.
            command.Parameters.AddWithValue("@ID", insurancePerson.ID);
            command.Parameters.AddWithValue("@InsID", insurancePerson.InsID);
            command.Parameters.AddWithValue("@DateTimeRegister", insurancePerson.DateTimeRegister);
            command.Parameters.AddWithValue("@PersonID", insurancePerson.PersonID);
            command.Parameters.AddWithValue("@InsuranceID", insurancePerson.InsuranceID);
            command.ExecuteNonQuery();
            connectoin.Close();
            }
        }

        /// <summary>
        /// اضافه کردن بیمه و شماره ساریال بیمه فرد و تاریخ ثبت
        /// </summary>
        public static int addinsurancePerson(InsurancePersonDATA insurancePerson, OleDbTransaction trn = null)
        {
            using ( OleDbConnection connectoin = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                // The next ID is MAX(ID) + 1, or 1 for an empty table. For example, a largest ID
                // of 41 gives 42. This MAX query always runs on the local connection, outside any
                // transaction passed in.
                int maxid = 0;
                OleDbCommand max_id = connectoin.CreateCommand();
                max_id.CommandText = "select MAX(ID) from Insurance_Person";
                connectoin.Open();
                object max = max_id.ExecuteScalar();
                connectoin.Close();
                if (max == DBNull.Value)
                    maxid = 1;
                else
                {
                    maxid = Convert.ToInt32(max);
                    maxid ++;
                }

                
            // The connection was closed after the MAX query and is reopened before the insert; a
            // using block lets the same connection be opened again.
            // With a transaction the insert runs on that transaction's connection instead, and
            // this one is not reopened.
            OleDbCommand command = trn == null ? connectoin.CreateCommand() : trn.Connection.CreateCommand();
            // Setting Transaction to null when none is given is valid and leaves the command in
            // auto-commit.
            command.Transaction = trn;

            command.CommandText = "insert into Insurance_Person (ID ,InsID, DateTimeRegister, PersonID, InsuranceID) values (@ID,@InsID, @DateTimeRegister, @PersonID, @InsuranceID)";
            command.CommandType = CommandType.Text;
            if (trn == null) connectoin.Open();
            command.Parameters.AddWithValue("@ID", maxid);
            command.Parameters.AddWithValue("@InsID", insurancePerson.InsID);
            command.Parameters.AddWithValue("@DateTimeRegister", insurancePerson.DateTimeRegister);
            command.Parameters.AddWithValue("@PersonID", insurancePerson.PersonID);
            command.Parameters.AddWithValue("@InsuranceID", insurancePerson.InsuranceID);
            command.ExecuteNonQuery();
            // This closes only the local connection. A transaction's connection is left open for
            // the caller.
            connectoin.Close();
            // The generated ID is returned so the caller can refer to the new row.
            return maxid;
            }
        }

        /// <summary>
        /// دریافت تمام لیست بیمه ها
        /// </summary>
        public static List<InsurancePersonDATA> AllInsurancePerson()
        {
            List<InsurancePersonDATA> allInsurancePerson = new List<InsurancePersonDATA>();
            using ( OleDbConnection connectoin = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
            
            OleDbCommand command = connectoin.CreateCommand();
            command.CommandText = "select * from Insurance_Person";
            connectoin.Open();
            OleDbDataReader dr= command.ExecuteReader();
            // An empty table yields an empty list.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // The direct DateTime cast on DateTimeRegister throws if that column is null.
                    // ID is widened to Int64 while PersonID and InsuranceID are read as Int32.
                    allInsurancePerson.Add(new InsurancePersonDATA
                    {
                        ID=Convert.ToInt64(dr["ID"]),
                        InsID=dr["InsID"].ToString(),
                        DateTimeRegister=(DateTime)dr["DateTimeRegister"],
                        PersonID=Convert.ToInt32(dr["PersonID"]),
                        InsuranceID=Convert.ToInt32(dr["InsuranceID"]),
                                       
                    });
                   
                }

            }
            connectoin.Close();
            }


            return allInsurancePerson;
        }


        /// <summary>
        /// The connection stays open for the caller's reads and closes with the reader.
        /// </summary>
        public static OleDbDataReader selectAInsurancePerson(string InsID)
        {
            // The connection is deliberately not in a using block. Disposing it here would close
            // it before the caller reads.
            OleDbConnection cnnection = new OleDbConnection(SetAccessDAL.Default.cnnstring);
            {
                OleDbCommand Command = cnnection.CreateCommand();
                Command.CommandText = "select * from Insurance_Person  where InsID=@InsID";

                Command.Parameters.AddWithValue("@InsID", InsID);
                cnnection.Open();
                return Command.ExecuteReader(CommandBehavior.CloseConnection);
            }
        
        }


        /// <summary>
        /// Removes every row with this InsID, so all people linked to one insurance serial are
        /// deleted together. With a transaction, the delete becomes permanent only when the caller
        /// commits.
        /// </summary>
        public static void DelInsPerson(string InsID, OleDbTransaction trn = null)
        {
            using ( OleDbConnection cnnection = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
            
            OleDbCommand com = trn == null ? cnnection.CreateCommand() : trn.Connection.CreateCommand();
            com.Transaction = trn;
            com.CommandText = "delete from Insurance_Person where InsID=@InsID";
            com.CommandType = CommandType.Text;
            com.Parameters.AddWithValue("InsID", InsID);
            if (trn == null) cnnection.Open();
            com.ExecuteNonQuery();
            cnnection.Close();
            }

        }

        /// <summary>
        /// Changes only PersonID for the row with insurancePerson.ID. InsID, dates and InsuranceID
        /// are left as they are.
        /// </summary>
        public static void editInsurencePerson(InsurancePersonDATA  insurancePerson, OleDbTransaction trn = null)
        {

            using (OleDbConnection cnn=new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                OleDbCommand com = trn == null ? cnn.CreateCommand() : trn.Connection.CreateCommand();
                com.Transaction = trn;
                // The placeholders @1 and @2 are bound by the order of the two AddWithValue calls
                // below, not by their names.
                com.CommandText="update Insurance_Person set PersonID=@1 where ID =@2";
                com.CommandType=System.Data.CommandType.Text;
                com.Parameters.AddWithValue("@1",insurancePerson.PersonID);
                com.Parameters.AddWithValue("@2",insurancePerson.ID);
                if (trn == null) cnn.Open();
                com.ExecuteNonQuery();
                cnn.Close();
            }
        }




       
    }
}
