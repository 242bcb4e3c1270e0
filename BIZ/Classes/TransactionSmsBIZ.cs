/*
 * Saves or updates one SMS message, its recipient links and its send-time rows as a single unit on
 * one OLE DB connection. Each method opens its own connection, starts a transaction, and passes
 * the same connection and command to the DAL steps in a fixed order: message, recipients, then
 * send times. Each step turns its errors into a Persian message. The outer handlers roll back and
 * rethrow, so a commit happens only after every step has returned.
 */
using System;
using System.Collections.Generic;
using DATA;
using DAL;
using System.Data.OleDb;

namespace BIZ.Classes
{
    public static class TransactionSmsBIZ
    {
        /// <summary>
        /// Adds a message, its recipients and its send times together; any thrown step rolls all
        /// back.
        /// </summary>
        public static void transactionAdd(SmsDATA sms, List<int> smsmokhatab, List<SmallTimerDATA>smalltimer )
        {
            using (OleDbConnection cnn = new OleDbConnection(SetAccessDAL.Default.cnnstring))
            {
                cnn.Open();
                OleDbTransaction transactions = cnn.BeginTransaction();
                OleDbCommand command = cnn.CreateCommand();
                command.Connection = cnn;
                // With the transaction on the shared command, every DAL step below runs inside the
                // same uncommitted unit and can be undone together.
                command.Transaction = transactions;
                try
                {
                    try { DALSms.AddSms(sms,cnn,command); }
                    catch (OleDbException ex)
                    {
                        // This HRESULT is taken to mean a duplicate row. Any other OLE DB error is
                        // rethrown unchanged by the bare throw and reaches the outer
                        // OleDbException handler. The sibling catch below does not see exceptions
                        // thrown from this catch.
                        if (ex.ErrorCode == unchecked((int)0x80004005))
                            throw new Exception("از درج پیامک تکراری خودداری کنید.");
                        throw;
                    }
                    catch (Exception)
                    {

                        // Errors other than OleDbException lose their detail here. The outer
                        // Exception handler then rolls back.
                        throw new Exception("درج پیامک انجام نشد.");
                    }

                    // Relies on AddSms having set sms.SmsID for the link rows.
                    try { SmsMokhatabDAL.AddSmsmokhatab( sms.SmsID, smsmokhatab,cnn,command); }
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
                    try
                    {
                        // Every error here, OLE DB or not, becomes one message.
                        SmallTimerDAL.AddSmallTimer(smalltimer,cnn,command );
                    }
                    catch (Exception)
                    {
                        throw new Exception("افزودن مخاطب به جزییات ارسال دچار مشکل شده است.");
                    }

                    // Reached only when the message, recipient and send-time steps all returned
                    // without throwing.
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
                    // Closing here is extra, since the using block disposes the connection on
                    // every exit path.
                    cnn.Close();
                    throw (ex);

                }
            }
        }

        /// <summary>
        /// Updates the message, its recipient changes and its whole send schedule in one
        /// transaction.
        /// </summary>
        public static void transactionEdit(SmsDATA sms,int smsID, IEnumerable<int> removesContacts, IEnumerable<int> addContacts,List<SmallTimerDATA>smalltimer)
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
                    // If this step fails, nothing else runs, because the rollback happens before
                    // any later step can start.
                    try { DALSms.EditSms(sms,cnn,command); }
                    catch (OleDbException ex)
                    {
                        if (ex.ErrorCode == unchecked((int)0x80004005))
                            throw new Exception("از درج پیامک تکراری خودداری کنید.");
                        throw;
                    }
                    catch (Exception)
                    {

                        throw new Exception("ویرایش پیامک انجام نشد.");
                    }

                    // Recipient changes use the smsID argument, while the send-time step below
                    // uses sms.SmsID. The caller has to pass values that match.
                    try { SmsMokhatabDAL.EditSmsmokhatab(smsID, removesContacts, addContacts,cnn,command); }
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

                    try
                    {
                        // Runs before the add so the new schedule rows replace the old ones rather
                        // than joining them.
                        SmallTimerDAL.EditSmallTimer (sms.SmsID, cnn,command);
                        // Inside the same try as the removal, so a failure in either call produces
                        // the one message below.
                        SmallTimerDAL.AddSmallTimer(smalltimer, cnn, command);
                    }
                    catch (Exception)
                    {
                        throw new Exception("ویرایش مخاطب در جزییات ارسال دچار مشکل شده است.");
                    }

                    transactions.Commit();
                }
                catch (OleDbException ex)
                {
                    // OLE DB errors arrive here unchanged, both from the non-duplicate branches
                    // and from the send-time step, which already wraps its own.
                    transactions.Rollback();
                    throw (ex);

                }
                catch (Exception ex)
                {
                    // Rollback before rethrow so none of the three steps stays half saved.
                    transactions.Rollback();
                    cnn.Close();
                    throw (ex);

                }
            }
        }

    }
}
