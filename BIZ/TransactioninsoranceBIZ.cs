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
        /// from the person insert; any failure rolls the whole unit back and is thrown. With
        /// oldInsID, the policy saved under that number is removed first in the same unit: its
        /// unpaid commission rows when the number stays, all of them when it changes.
        /// </summary>
        public static int AddFullInsLife(InsurancePersonDATA insPerson, InsuranceLifeDATA InsLife, List<WageDATA> lWage, string oldInsID = null)
        {
            int personID = 0;
            OleDbTransaction trn;
            OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring);
            cnn.Open();
            trn = cnn.BeginTransaction();
            {


                try
                {
                    if (oldInsID != null)
                    {
                        if (oldInsID == insPerson.InsID) WageDAL.DelWage(oldInsID, trn);
                        else WageDAL.DelAllWage(oldInsID, trn);
                        insurancePersonDAL.DelInsPerson(oldInsID, trn);
                    }
                    // Runs first so a personID is returned only when the person insert succeeded.
                    personID = insurancePersonDAL.addinsurancePerson(insPerson, trn);
                    try
                    {
                        InsLife_DAL.AddInsLife(InsLife, trn);
                    }
                    catch
                    {
                        // Any failure here becomes a plain Exception, which the last handler below
                        // rolls back.
                        throw new Exception("درج بیمه شونده انجام نشد");
                    }
                    try
                    {
                        WageDAL.AddWage(lWage, trn);
                    }
                    catch
                    {
                        throw new Exception("درج در جدول کارمزد انجام نشد.");
                    }
                    trn.Commit();
                }
                catch (OleDbException ex)
                {
                    // This HRESULT is read as a duplicate policy number.
                    trn.Rollback();
                    if (ex.ErrorCode == unchecked((int)0x80004005))
                        throw new Exception("در رابطه با این شماره بیمه قبلا اطلاعاتی در پایگاه داده ثبت شده است \n لطفا از درج موارد تکراری خودداری کنید");
                    throw;
                }
                catch (Exception)
                {
                    trn.Rollback();
                    throw;
                }
                finally
                {
                    cnn.Close();
                }

            }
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
                    insurancePersonDAL.editInsurencePerson(insPerson, trn);
                try
                {
                    InsLife_DAL.EditInsLife(InsLife, trn);
                }
                catch
                {
                    throw new Exception("درج بیمه شونده انجام نشد");
                }
                // Old commission rows go first so the insert below cannot collide with them; an
                // empty lWage leaves the policy with none.
                WageDAL.DelWage(InsLife.InsID, trn);
                try
                {
                    WageDAL.AddWage(lWage, trn);
                }
                catch
                {
                    throw new Exception("درج در جدول کارمزد با مشکل مواجه میشد");
                }
                    trn.Commit();
                }
                catch (OleDbException ex)
                {
                    trn.Rollback();
                    if (ex.ErrorCode == unchecked((int)0x80004005))
                        throw new Exception("در رابطه با این شماره بیمه قبلا اطلاعاتی در پایگاه داده ثبت شده است \n لطفا از درج موارد تکراری خودداری کنید");
                    throw;
                }
                catch (Exception)
                {
                    trn.Rollback();
                    throw;
                }
                finally
                {
                    cnn.Close();
                }

            }
        }
    }
}
