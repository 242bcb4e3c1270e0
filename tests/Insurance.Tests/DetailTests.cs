/*
 * Drives the send-details screen end to end against a reset database. It adds one contact and one
 * SMS with two send rows, opens screen 9, then calls the screen's handlers and checks both the
 * grid's bound rows and the rows stored through SmallTimerDAL. The helpers find the grid by name,
 * select a row by a predicate on its bound SmallTimerDATA, and look up a stored row by its send
 * time. That lookup works because every row in the test has a distinct, minute-aligned time.
 * Confirmations answer themselves through RadMessageBox.Answer, and the connection string is
 * swapped for one click to force a database failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BIZ.Classes;
using DAL;
using DATA;
using Telerik.WinControls;
using UI;
using UI.usercontrol;
using Xunit;

namespace Insurance.Tests
{
    /// <summary>
    /// Send details: the DetailSms screen (stop, resume, resend and delete one recipient's send row;
    /// overdue rows marked failed on load).
    /// </summary>
    [Collection("db")]
    public class DetailTests
    {
        /// <summary>
        /// Every send time in the test is derived from this one value, so SelectRow and Stored can
        /// match rows by exact equality. For example, 10:42:37 becomes 10:42:00.
        /// </summary>
        static readonly DateTime Minute = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);

        /// <summary>One SMS to one contact with a send row tomorrow and one that was due yesterday.</summary>
        static int AddSms(int contactId)
        {
            // One past the current highest SMS id, so the new SMS takes an id that is not in use.
            int id = DALSms.GetMaxId() + 1;
            SmsDATA sms = new SmsDATA(id, "یادآوری قسط", "قسط شما سررسید شده است.", DateTime.Now, Minute, null, null, 5, "", "", "3", 0);
            // Two rows for the same SMS and contact, one due a day after Minute and one a day
            // before it, both created with state 1.
            List<SmallTimerDATA> rows = new[] { Minute.AddDays(1), Minute.AddDays(-1) }
                .Select(d => new SmallTimerDATA(id, contactId, "علی", "رضایی", "09120000001", sms.Message, d, null, "", 1, sms.Title, "برنامه ریزی شده", false, "3"))
                .ToList();
            // The SMS, its recipient list and its send rows are written in one call.
            TransactionSmsBIZ.transactionAdd(sms, new List<int> { contactId }, rows);
            return id;
        }

        static DataGridView Grid(DetailSms screen)
        {
            return Ui.Get<DataGridView>(screen, "gvMokhatabSmsTimer1");
        }

        static void SelectRow(DetailSms screen, Func<SmallTimerDATA, bool> which)
        {
            // First throws if no grid row matches. The cast needs the grid to be bound to
            // SmallTimerDATA objects.
            DataGridViewRow row = Grid(screen).Rows.Cast<DataGridViewRow>().First(r => which((SmallTimerDATA)r.DataBoundItem));
            // Both the current cell and the selected flag are moved to this row, so a handler that
            // reads either one sees the same recipient.
            Grid(screen).CurrentCell = row.Cells[0];
            row.Selected = true;
        }

        static SmallTimerDATA Stored(DateTime send)
        {
            // Single throws on zero or several stored rows with that time, so each lookup also
            // asserts that the time is unique.
            return SmallTimerDAL.GetAllSmallTimer().Single(s => s.DateTimeTimerSend == send);
        }

        [Fact]
        public void SendRowStoppedResumedResentAndDeleted()
        {
            // Resets the database so that max ids and row counts start from a known state.
            TestDb.Fresh();
            using (MainForm main = Ui.LogIn("admin", "admin"))
            {
                int contactId = MokhatabDAL.GetMaxId() + 1;
                MokhatabDAL.AddMokhatab(new MokhatabDATA(contactId, "علی", "رضایی", "", "", null, "", "", "", "", "09120000001", "", "", "", "", DateTime.Now, true));
                int smsId = AddSms(contactId);
                main.Show();
                // Opening the screen runs its load, which is what changes the overdue row's stored
                // state before the asserts below.
                DetailSms screen = (DetailSms)main.OpenScreen(9);

                // The row due yesterday was never sent: loading the screen marks it failed.
                Assert.Equal(3, Stored(Minute.AddDays(-1)).StateSendID);
                // State codes as these tests use them: 1 scheduled, 2 sent, 3 failed, 4 stopped.
                Assert.Equal(1, Stored(Minute.AddDays(1)).StateSendID);
                Assert.Equal(2, Grid(screen).RowCount);

                DateTime tomorrow = Minute.AddDays(1);
                // From here on, every confirmation prompt the handlers raise is answered Yes.
                RadMessageBox.Answer = DialogResult.Yes;

                // A stop that the database refuses leaves the row as it was and is not reported done.
                string db = SetAccessDAL.Default.cnnstring;
                // Points at a database file that cannot exist, so the stop's write fails. The real
                // string is put back right after the click so the later steps reach the database
                // again.
                SetAccessDAL.Default.cnnstring = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=/nonexistent/none.mdb;";
                SelectRow(screen, s => s.DateTimeTimerSend == tomorrow);
                Ui.Click(screen, "توقفارسالپیامکToolStripMenuItem_Click");
                SetAccessDAL.Default.cnnstring = db;
                // Reads the grid's bound item rather than the stored row, to show the in-memory
                // row kept state 1 after the refused stop.
                Assert.Equal(1, ((SmallTimerDATA)Grid(screen).SelectedRows[0].DataBoundItem).StateSendID);
                Assert.DoesNotContain("متوقف شد", Ui.Status());

                SelectRow(screen, s => s.DateTimeTimerSend == tomorrow);
                Ui.Click(screen, "توقفارسالپیامکToolStripMenuItem_Click");
                Assert.Equal(string.Format("پیامک گیرنده 'علی رضایی' با شماره '{0}' با موفقیت متوقف شد.", smsId), Ui.Status());
                // A stop that succeeds sets both state 4 and the stopSms flag in the database.
                Assert.Equal(4, Stored(tomorrow).StateSendID);
                Assert.True(Stored(tomorrow).stopSms);

                SelectRow(screen, s => s.DateTimeTimerSend == tomorrow);
                // Stopping the same row again through the button is refused with the
                // already-stopped message.
                Ui.Click(screen, "btnStopSms_Click");
                Assert.Equal("پیامک قبلا متوقف شده است.", Ui.Status());

                SelectRow(screen, s => s.DateTimeTimerSend == tomorrow);
                Ui.Click(screen, "خارجکردنازتوقفToolStripMenuItem_Click");
                // Resuming puts the row back to state 1 and clears the flag.
                Assert.Equal(1, Stored(tomorrow).StateSendID);
                Assert.False(Stored(tomorrow).stopSms);

                // A resend adds a row two minutes from now; a second one in the same minute is refused.
                if (DateTime.Now.Second > 50)
                    System.Threading.Thread.Sleep((61 - DateTime.Now.Second) * 1000);
                // The wait just above keeps both resend clicks inside one clock minute. At second
                // 55 it sleeps (61 - 55) = 6 seconds, to second 1 of the next minute.
                SelectRow(screen, s => s.DateTimeTimerSend == Minute.AddDays(-1));
                Ui.Click(screen, "ارسالمجددToolStripMenuItem_Click");
                Assert.Equal(string.Format("پیامک گیرنده 'علی رضایی' با شماره '{0}' مجدداً ارسال خواهد شد.", smsId), Ui.Status());
                // The resend row is the only one whose TypeSend marks it as a resend.
                SmallTimerDATA resent = SmallTimerDAL.GetAllSmallTimer().Single(s => s.TypeSend == "ارسال مجدد");
                Assert.Equal(1, resent.StateSendID);
                Assert.True(resent.DateTimeTimerSend > DateTime.Now && resent.DateTimeTimerSend <= DateTime.Now.AddMinutes(2));
                SelectRow(screen, s => s.DateTimeTimerSend == Minute.AddDays(-1));
                Ui.Click(screen, "ارسالمجددToolStripMenuItem_Click");
                // A second resend in the same minute shows the sent-now message and adds no row.
                // The grid holds the two original rows plus the one resend.
                Assert.Equal(string.Format("پیامک گیرنده 'علی رضایی'با شماره '{0}' هم اکنون ارسال مجدد شد.", smsId), Ui.Status());
                Assert.Equal(3, Grid(screen).RowCount);

                SelectRow(screen, s => s.TypeSend == "ارسال مجدد");
                screen.btnDelete.PerformClick();
                Assert.Equal(string.Format("گیرنده 'علی رضایی' با شماره '{0}' با موفقیت حذف شد.", smsId), Ui.Status());
                Assert.DoesNotContain(SmallTimerDAL.GetAllSmallTimer(), s => s.TypeSend == "ارسال مجدد");
                // Only the resend row is removed; the two original rows remain, in the grid and in
                // storage.
                Assert.Equal(2, Grid(screen).RowCount);
            }
        }
    }
}
