/*
 * Reads and updates User_tb rows, each holding a user ID, a user name and the PassWordLast and
 * PassWordNew columns. Every call uses its own connection from SetAccessDAL.Default. GetAllUserID
 * looks users up by name and PassWordNew, and EditUser rewrites one user's row by ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using DATA;
using System.Data;

namespace DAL
{
    public static class UserDAL
    {
       public static List<UserDATA> GetAllUser()
       {
           using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
           {
               List<UserDATA> userLst = new List<UserDATA>();
               OleDbCommand cmd = cnn.CreateCommand();
               cmd.CommandType = CommandType.Text;
               cmd.CommandText = "SELECT * from User_tb";
               cnn.Open();
               OleDbDataReader dr = cmd.ExecuteReader();
               while (dr.Read())
               {
                   UserDATA newUser = new UserDATA(Convert.ToInt32(dr["UserID"]), dr["UserName"].ToString(), dr["PassWordLast"].ToString(), dr["PassWordNew"].ToString());
                   userLst.Add(newUser);
               }
               return userLst;
           }
       }
       /// <summary>
       /// Returns the rows whose UserName and PassWordNew both equal the given strings. An empty
       /// list means no match, and duplicate rows in the table would give several entries.
       /// </summary>
       public static List<UserDATA> GetAllUserID(string UserName,string PasswordNew)
       {
           using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
           {
               List<UserDATA> userLst = new List<UserDATA>();
               OleDbCommand cmd = cnn.CreateCommand();
               cmd.CommandType = CommandType.Text;
               cmd.CommandText = "SELECT * from User_tb where UserName=@UserName And PassWordNew=@PassWordNew";
               cmd.Parameters.AddWithValue("@UserName", UserName);
               cmd.Parameters.AddWithValue("@PassWordNew", PasswordNew);
               cnn.Open();
               OleDbDataReader dr = cmd.ExecuteReader();
               while (dr.Read())
               {
                   UserDATA newUser = new UserDATA(Convert.ToInt32(dr["UserID"]), dr["UserName"].ToString(), dr["PassWordLast"].ToString(), dr["PassWordNew"].ToString());
                   userLst.Add(newUser);
               }
               return userLst;
           }
       }
       /// <summary>
       /// Replaces the name and both password columns of the row with editUser.UserID, so the
       /// caller must carry over any value that should stay. The WHERE parameter is added last to
       /// follow placeholder order, and an unknown UserID changes nothing.
       /// </summary>
       public static void EditUser(UserDATA editUser)
       {
           using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
           {
               OleDbCommand cmd = cnn.CreateCommand();
               cmd.CommandText = "Update User_tb Set UserName=@UserName,PassWordLast=@PassWordLast,PassWordNew=@PassWordNew where UserID=@UserID";
               cmd.CommandType = System.Data.CommandType.Text;
               cmd.Parameters.AddWithValue("@UserName", editUser.UserName);
               cmd.Parameters.AddWithValue("@PassWordLast", editUser.PasswordLast);
               cmd.Parameters.AddWithValue("@PassWordNew", editUser.PasswordNew);
               cmd.Parameters.AddWithValue("@UserID", editUser.UserID);
               cnn.Open();
               cmd.ExecuteNonQuery();
           }
       }
    }
}
