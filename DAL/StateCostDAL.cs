/*
 * Loads every row of StateCost_tb from the Access database into StateCostDATA objects of id,
 * title, comment and registration date, using one connection that the using block disposes at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using DATA;      

namespace DAL
{
    public static  class StateCostDAL
    {
        public static List<StateCostDATA> GetAllStateCost()
        {
            using (OleDbConnection con = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                List<StateCostDATA> Lstate = new List<StateCostDATA>();
                OleDbCommand com = con.CreateCommand();
                com.CommandText = "Select * From StateCost_tb";
                com.CommandType = CommandType.Text;
                con.Open();
                OleDbDataReader dr = com.ExecuteReader();
                while (dr.Read())
                {                    
                    // A missing DateTimeRegister leaves dt null, and Convert.ToDateTime turns that
                    // null into DateTime.MinValue, so every StateCostDATA still receives a date.
                    Nullable<DateTime> dt = (dr["DateTimeRegister"] != DBNull.Value)? (Nullable<DateTime>)dr["DateTimeRegister"] : (Nullable<DateTime>)null;
                    StateCostDATA state = new StateCostDATA(Convert.ToInt32(dr["statecostID"]), dr["stateTitle"].ToString(),
                        dr["Comment"].ToString(), Convert.ToDateTime(dt));
                    Lstate.Add(state);
                }
                return Lstate;
            }
        }
    }
}
