/*
 * Loads every row of TypeSendSms_tb from the Access database into TypeSendDATA objects of id,
 * title, comment and registration date, in the order the reader returns them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using DATA;

namespace DAL
{
    public static class TypeSendDAL
    {
        public static List<TypeSendDATA> GetAllTypeSend()
        {
            using (OleDbConnection con = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<TypeSendDATA> ltype = new List<TypeSendDATA>();
                OleDbCommand com = con.CreateCommand();
                com.CommandType = CommandType.Text;
                com.CommandText = "Select * From TypeSendSms_tb";
                con.Open();
                OleDbDataReader dr = com.ExecuteReader();
                while (dr.Read())
                {                    
                    // An empty DateTimeRegister gives a null dt, which Convert.ToDateTime maps to
                    // DateTime.MinValue, so rows without a registration date still build a
                    // TypeSendDATA.
                    Nullable<DateTime> dt = (dr["DateTimeRegister"] != DBNull.Value) ? (Nullable<DateTime>)dr["DateTimeRegister"] : (Nullable<DateTime>)null;
                    TypeSendDATA type = new TypeSendDATA(Convert.ToInt32(dr["TypeSendID"]), dr["Title"].ToString(),
                        dr["Comment"].ToString(), Convert.ToDateTime(dt));
                    ltype.Add(type);
                }
                return ltype;
            }
        }
    }
}
