/*
 * Saves a group together with its member contacts in one OLE DB transaction, so the group row and
 * its membership rows are written together or not at all. Each method opens its own connection,
 * binds one command to the transaction and hands both to GroupDAL and AzayeGroupDAL. Each step's
 * failures become exceptions with a user-facing message, then the transaction is rolled back and
 * the exception is thrown to the caller.
 */
using System;
using System.Collections.Generic;
using DATA;
using DAL;
using System.Data.OleDb;

namespace BIZ.Classes
{
    public static class TransactionGoupBIZ
    {
        public static void transactionAdd(GroupDATA group, List<int> azayemokhatab) {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                cnn.Open();
                OleDbTransaction transactions = cnn.BeginTransaction();
                // Both DAL calls receive this same command, so their statements share the one
                // transaction and commit or roll back together.
                OleDbCommand command = cnn.CreateCommand();
                command.Connection = cnn;
                command.Transaction = transactions;
                try
                {
                    // The group goes in first. Its groupID, as read after this call returns, keys
                    // the member rows added next.
                    try { GroupDAL.AddGroup(group, cnn, command); }
                    catch (OleDbException ex)
                    {
                        // Other OLE DB errors go on to the outer handler, which rolls back.
                        if (ex.ErrorCode == unchecked((int)0x80004005))
                            throw new Exception("از وارد کردن گروه تکراری خودداری کنید.");
                        // An exception thrown inside a catch is not caught by the sibling catch
                        // below, so both the duplicate message and this rethrow go on to the outer
                        // handlers.
                        throw;
                    }
                    catch (Exception)
                    {

                        // Any other failure is replaced by a generic message, and the outer
                        // Exception handler then rolls back.
                        throw new Exception("افزودن گروه انجام نشد.");
                    }

                    try { AzayeGroupDAL.AddAzayeGroup( group.groupID, azayemokhatab, cnn,command);}
                    catch (OleDbException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x80004005))
                            throw new Exception("از وارد کردن مخاطب تکراری خودداری کنید.");
                        throw;
                    }
                    catch (Exception)
                    {

                        throw new Exception("قسمت مخاطبین دچار مشکل شده است.");
                    }

                    // Commit is reached only when both steps succeed.
                    transactions.Commit();
                }
                catch (OleDbException ex)
                {
                    // Duplicates never reach this handler, because they were rewrapped as plain
                    // Exception. It gets the OLE DB errors rethrown by the step handlers or raised
                    // by Commit.
                    transactions.Rollback();
                    throw (ex);
                    
                }
                catch (Exception ex)
                {
                    transactions.Rollback();
                    cnn.Close();
                    throw (ex);
                    
                }
            }
        }

        /// <summary>
        /// Follows the same flow as transactionAdd, but edits the group and then passes groupID to
        /// AzayeGroupDAL.Edit along with the contact ids to remove and to add.
        /// </summary>
        public static void transactionEdit(GroupDATA group, int groupID, IEnumerable<int> removesContacts, IEnumerable<int> addContacts)
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                cnn.Open();
                OleDbTransaction transactions = cnn.BeginTransaction();
                OleDbCommand command = cnn.CreateCommand();
                command.Connection = cnn;
                command.Transaction = transactions;
                try
                {
                    try { GroupDAL.EditGroup(group, cnn, command); }
                    catch (OleDbException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x80004005))
                            throw new Exception("از وارد کردن گروه تکراری خودداری کنید.");
                        throw;
                    }
                    catch (Exception)
                    {

                        throw new Exception("ویرایش گروه انجام نشد.");
                    }

                    // groupID is passed separately from group, so the membership changes follow
                    // that argument.
                    try  {AzayeGroupDAL.Edit(groupID, removesContacts, addContacts, cnn, command); }
                    catch (OleDbException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x80004005))
                            throw new Exception("از وارد کردن مخاطب تکراری خودداری کنید.");
                        throw;
                    }
                    catch (Exception)
                    {

                        throw new Exception("قسمت مخاطبین دچار مشکل شده است.");
                    }

                    transactions.Commit();
                }
                catch (OleDbException ex)
                {
                    transactions.Rollback();
                    throw (ex);
                   
                }
                catch (Exception ex)
                {
                    transactions.Rollback();
                    cnn.Close();
                    throw (ex);
                    
                }
            }
        }
    }
}
