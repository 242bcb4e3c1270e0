/*
 * Loads every row of StateSendSms_tb as StateSendSmsDATA over its own connection from
 * SetAccessDAL.Default. Its StateSendID column has the same name as the state column that the
 * SmallTimer_tb queries filter on.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using DATA;
using System.Data;

namespace DAL
{
    public static class StateSendSmsDAL
    {
       public static List<StateSendSmsDATA> GetAllStateSendSms()
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<StateSendSmsDATA> stateSendSmsLst = new List<StateSendSmsDATA>();
                OleDbCommand cmd = cnn.CreateCommand();
                cmd.CommandText = "Select * From StateSendSms_tb";
                cmd.CommandType = System.Data.CommandType.Text;
                cnn.Open();
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // A null DateTimeRegister becomes DateTime.MinValue through Convert.ToDateTime
                    // rather than staying null.
                    DateTime? dtRegister = (dr["DateTimeRegister"] == DBNull.Value) ? null : (DateTime?)dr["DateTimeRegister"];
                    StateSendSmsDATA newStateSendSms = new StateSendSmsDATA(Convert.ToInt32(dr["StateSendID"]), dr["Title"].ToString(), dr["Comment"].ToString(), Convert.ToDateTime(dtRegister));
                    stateSendSmsLst.Add(newStateSendSms);
                }
                return stateSendSmsLst;
            }
        }
    }
}
