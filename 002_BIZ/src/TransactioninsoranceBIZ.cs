using System;
using System.Collections.Generic;
using System.Data.OleDb;
using DAL;
using DATA;
namespace BIZ
{
    public static class TransactioninsoranceBIZ
    {
        /// <summary>
        /// Saves the insured person, the policy and its commission rows as one unit. Returns the id
        /// from the person insert, or 0 if that insert threw an OleDbException.
        /// </summary>
        public static int AddFullInsLife(InsurancePersonDATA insPerson, InsuranceLifeDATA InsLife, List<WageDATA> lWage)
        {
            int personID = 0;
            OleDbTransaction trn;
            OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring);
            cnn.Open();
            trn = cnn.BeginTransaction();
            {


                try
                {
                    // Runs first so a personID is returned only when the person insert succeeded.
                    personID = insurancePersonDAL.addinsurancePerson(insPerson);
                    try
                    {
                        InsLife_DAL.AddInsLife(InsLife);
                    }
                    catch
                    {
                        // Any failure here becomes a plain Exception, which the OleDbException
                        // handler below does not catch, so no rollback runs here and the
                        // connection is left open.
                        throw new Exception("درج بیمه شونده انجام نشد");
                    }
                    try
                    {
                        WageDAL.AddWage(lWage);
                    }
                    catch
                    {
                        throw new Exception("درج در جدول کارمزد انجام نشد.");
                    }
                    trn.Commit();
                }
                catch (OleDbException ex)
                {
                    // This HRESULT is read as a duplicate policy number; the throw happens before
                    // Rollback, so that call is reached only for other OLE DB errors.
                    if (ex.ErrorCode == unchecked((int)0x80004005))
                        throw new Exception("در رابطه با این شماره بیمه قبلا اطلاعاتی در پایگاه داده ثبت شده است \n لطفا از درج موارد تکراری خودداری کنید");
                    trn.Rollback();
                }

            }
            cnn.Close();
            return personID;
        }

        /// <summary>
        /// Same unit as the add, but the policy's commission rows are deleted and then rebuilt from
        /// lWage.
        /// </summary>
        public static void editFullInsLife(InsurancePersonDATA insPerson, InsuranceLifeDATA InsLife, List<WageDATA> lWage, string oldInsID)
        {
            
            OleDbTransaction trn;
            OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring);
            cnn.Open();
            trn = cnn.BeginTransaction();
            {


                try
                {
                    insurancePersonDAL.editInsurencePerson(insPerson);
                try
                {
                    InsLife_DAL.EditInsLife(InsLife);
                }
                catch
                {
                    throw new Exception("درج بیمه شونده انجام نشد");
                }
                // Old commission rows go first so the insert below cannot collide with them; an
                // empty lWage leaves the policy with none.
                WageDAL.DelWage(InsLife.InsID);
                try
                {
                    WageDAL.AddWage(lWage);
                }
                catch
                {
                    throw new Exception("درج در جدول کارمزد با مشکل مواجه میشد");
                }
                    trn.Commit();
                }
                catch (OleDbException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x80004005))
                        throw new Exception("در رابطه با این شماره بیمه قبلا اطلاعاتی در پایگاه داده ثبت شده است \n لطفا از درج موارد تکراری خودداری کنید");
                    trn.Rollback();
                }

            }
            cnn.Close();
        }
    }
}
