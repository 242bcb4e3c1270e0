/*
 * Tests the GSM modem features against a python modem script that runs in a temporary folder.
 * ModemFixture starts the script once for the test class and waits until it reports its ports. It
 * makes the folder the working directory so relative port names such as COM3 resolve there, and
 * puts the send port at COM5 in that folder. Tests write received SMS into inbox.txt, read sent
 * SMS from outbox.txt, and read modem.log for raw commands. Each test's constructor calls Clear to
 * empty both files and reset the port, and Dispose restores the working folder and the saved port
 * settings, then ends the script.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using BIZ.Classes;
using DAL;
using DATA;
using UI;
using UI.form;
using UI.usercontrol;
using Xunit;

namespace Insurance.Tests
{
    /// <summary>
    /// The GSM modem stand-in (stubs/modem/modem.py) in a temporary folder, which is the working
    /// folder while the tests run (the diagnostics port is a relative name, COM3). The process
    /// must run with LD_PRELOAD naming ptyioctl.so (see stubs/modem/start.sh).
    /// </summary>
    public class ModemFixture : IDisposable
    {
        /// <summary>
        /// The script process; it stays running for the whole test class.
        /// </summary>
        readonly Process modem;
        /// <summary>
        /// The working folder and both ports are captured before the constructor changes them, so
        /// Dispose can restore them.
        /// </summary>
        readonly string oldFolder = Environment.CurrentDirectory;
        readonly string oldPort = Setting.Default.Port;
        readonly string oldPort1 = Setting.Default.Port1;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "ins-modem-" + Guid.NewGuid().ToString("N"));
        /// <summary>The modem's link in /dev, which Mono's SerialPort.GetPortNames() lists.</summary>
        public readonly string DevPort;

        /// <summary>
        /// CallerFilePath fills in this source file's path when compiled, so the script is found
        /// relative to the source tree rather than the build output.
        /// </summary>
        static string Here([CallerFilePath] string path = "") { return path; }

        public ModemFixture()
        {
            // From this file's folder, two levels up, then stubs/modem/modem.py.
            string script = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Here()), "..", "..", "stubs", "modem", "modem.py"));
            // Standard output is redirected so the constructor can read the script's start-up
            // lines. The script gets the folder and this process's id.
            modem = Process.Start(new ProcessStartInfo("python3",
                string.Format("\"{0}\" \"{1}\" --parent {2}", script, Folder, Process.GetCurrentProcess().Id))
            { UseShellExecute = false, RedirectStandardOutput = true });
            string line;
            // Blocks until a line starting with "outbox" appears or the output ends, so the tests
            // start only after that line.
            while ((line = modem.StandardOutput.ReadLine()) != null && !line.StartsWith("outbox"))
                if (line.StartsWith("modem port"))
                    DevPort = line.Split(' ').FirstOrDefault(p => p.StartsWith("/dev/"));
            // Relative port names now resolve inside the temporary folder.
            Environment.CurrentDirectory = Folder;
            Setting.Default.Port = Path.Combine(Folder, "COM5");
        }

        public void Receive(string sender, string text, string time)
        {
            // One tab-separated line per SMS: sender, text, time. The text must contain no tab or
            // newline.
            File.AppendAllText(Path.Combine(Folder, "inbox.txt"), sender + "\t" + text + "\t" + time + "\n");
        }

        public string Inbox() { return File.ReadAllText(Path.Combine(Folder, "inbox.txt")); }

        /// <summary>[time, number, text] of each SMS the modem sent.</summary>
        public List<string[]> Outbox()
        {
            // Each line is split on tabs into [time, number, text].
            return File.ReadAllLines(Path.Combine(Folder, "outbox.txt")).Select(l => l.Split('\t')).ToList();
        }

        /// <summary>
        /// xUnit builds a new test-class instance for each test, and its constructor calls this, so
        /// every test starts with empty files and the default send port.
        /// </summary>
        public void Clear()
        {
            File.WriteAllText(Path.Combine(Folder, "inbox.txt"), "");
            File.WriteAllText(Path.Combine(Folder, "outbox.txt"), "");
            Setting.Default.Port = Path.Combine(Folder, "COM5");
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = oldFolder;
            Setting.Default.Port = oldPort;
            Setting.Default.Port1 = oldPort1;
            // Saves the restored settings, so the temporary port paths do not persist.
            Setting.Default.Save();
            // SIGTERM, so that the stand-in removes its links.
            Process.Start("kill", modem.Id.ToString()).WaitForExit();
            // Waits at most 3000 ms for the script to exit.
            modem.WaitForExit(3000);
            // A folder that cannot be removed is left in place; the error is ignored.
            try { Directory.Delete(Folder, true); } catch { }
        }
    }

    /// <summary>
    /// The GSM modem: received SMS, sending when due, the port and USSD settings.
    /// </summary>
    [Collection("db")]
    public class ModemTests : IClassFixture<ModemFixture>
    {
        readonly ModemFixture modem;

        public ModemTests(ModemFixture modem)
        {
            this.modem = modem;
            modem.Clear();
            // Fails every test early with a clear message when the required preload library is not
            // set.
            Assert.True((Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "").Contains("ptyioctl"),
                "Run the tests with LD_PRELOAD=.../ptyioctl.so (stubs/modem/start.sh builds it).");
        }

        static MainForm Shown(MainForm main)
        {
            main.Show();
            return main;
        }

        static void AddContact(int id, string name, string mobile)
        {
            // The contact id is given, so auto-replies can be checked against it.
            MokhatabDAL.AddMokhatab(new MokhatabDATA(id, name, "رضایی", "", "", false, "", "", "", "", mobile, "", "", "", "", DateTime.Now, true));
        }

        [Fact]
        public void ReceivedSmsIsStoredWipedFromTheSimAndAnswered()
        {
            TestDb.Fresh();
            AddContact(1, "علی", "09121234567");
            using (MainForm main = Shown(Ui.LogIn("admin", "admin")))
            {
                // Opening the screen reads the modem; the SIM is empty.
                uc_ReceiveSms screen = (uc_ReceiveSms)main.OpenScreen(10);
                // Opening the screen already reads the modem, and with nothing received it shows
                // the no-new-SMS message.
                Assert.Equal("پیامک جدیدی دریافت نشده است.", Ui.Status());

                modem.Receive("+989121234567", "قسط این ماه را واریز کردم.", "2024-05-01 10:20:30");
                Ui.Click(screen, "btnReadSMS_Click_1");

                RecieveSmsDATA stored = RecieveSmsDAL.GetAllRecieveSms().Single();
                // The international form is stored as a local number: "+989121234567" becomes
                // "09121234567".
                Assert.Equal("09121234567", stored.Mobile);
                Assert.Equal("قسط این ماه را واریز کردم.", stored.Message);
                Assert.Equal(new DateTime(2024, 5, 1, 10, 20, 30), stored.RecieveTime);
                Assert.Equal(1, Ui.Get<DataGridView>(screen, "gvRecieveSms").Rows.Count);
                // A read SMS is deleted from the SIM, which empties the inbox file.
                Assert.Equal("", modem.Inbox());

                // The auto-reply is queued for the sender, due this minute.
                SmallTimerDATA reply = SmallTimerDAL.GetAllSmallTimer().Single();
                Assert.Equal("09121234567", reply.Mobile);
                Assert.Equal(1, reply.MokhatabID);
                Assert.Equal("پیام شما دریافت شد.", reply.TextSms);
                Assert.Equal(1, reply.StateSendID);
            }
        }

        [Fact]
        public void TwoSmsFromOneSenderInOneReadAreBothStoredAndAnsweredOnce()
        {
            TestDb.Fresh();
            AddContact(1, "علی", "09121234567");
            modem.Receive("+989121234567", "پیام اول", "2024-05-01 10:20:30");
            modem.Receive("+989121234567", "پیام دوم", "2024-05-01 10:21:30");
            // Both messages are read when the screen opens.
            using (MainForm main = Shown(Ui.LogIn("admin", "admin")))
                main.OpenScreen(10);

            Assert.Equal(new[] { "پیام اول", "پیام دوم" }, RecieveSmsDAL.GetAllRecieveSms().Select(r => r.Message).OrderBy(m => m));
            Assert.Equal("", modem.Inbox());
            // Two messages from one sender give two stored SMS but only one queued reply.
            Assert.Equal("09121234567", SmallTimerDAL.GetAllSmallTimer().Single().Mobile);
        }

        [Fact]
        public void AnAutoReplyTheDatabaseRefusedIsQueuedOnceOnTheNextRead()
        {
            TestDb.Fresh();
            AddContact(1, "علی", "09121234567");
            // The program's own OleDb classes (the stand-in), which the test reaches only by name.
            Type connection = typeof(SetAccessDAL).Assembly.GetType("System.Data.OleDb.OleDbConnection");
            Action<string> sql = text =>
            {
                // Each statement opens its own connection using the program's connection string.
                object cnn = Activator.CreateInstance(connection, SetAccessDAL.Default.cnnstring);
                using ((IDisposable)cnn)
                {
                    object cmd = connection.GetMethod("CreateCommand").Invoke(cnn, null);
                    cmd.GetType().GetProperty("CommandText").SetValue(cmd, text);
                    connection.GetMethod("Open").Invoke(cnn, null);
                    cmd.GetType().GetMethod("ExecuteNonQuery").Invoke(cmd, null);
                }
            };
            // The trigger aborts every insert into the send table, so queuing the auto-reply fails
            // while the received SMS is still stored.
            sql("CREATE TRIGGER busy BEFORE INSERT ON SmallTimer_tb BEGIN SELECT RAISE(ABORT, 'busy'); END");
            modem.Receive("+989121234567", "پیام اول", "2024-05-01 10:20:30");
            using (MainForm main = Shown(Ui.LogIn("admin", "admin")))
            {
                uc_ReceiveSms screen = (uc_ReceiveSms)main.OpenScreen(10);
                // No reply was queued while inserts were blocked.
                Assert.Empty(SmallTimerDAL.GetAllSmallTimer());

                // After the trigger is dropped, a second SMS is read. The asserts below show two
                // stored SMS and exactly one reply, not one for each.
                sql("DROP TRIGGER busy");
                modem.Receive("+989121234567", "پیام دوم", "2024-05-01 10:21:30");
                Ui.Click(screen, "btnReadSMS_Click_1");
            }
            Assert.Equal(2, RecieveSmsDAL.GetAllRecieveSms().Count);
            Assert.Equal("09121234567", SmallTimerDAL.GetAllSmallTimer().Single().Mobile);
        }

        [Fact]
        public void ReceivedListFiltersByTextAndContactAndOpensOne()
        {
            TestDb.Fresh();
            AddContact(1, "علی", "09121234567");
            AddContact(2, "مریم", "09357654321");
            modem.Receive("+989121234567", "درخواست تمدید بیمه", "2024-05-01 10:20:30");
            modem.Receive("+989357654321", "درخواست تمدید بیمه", "2024-05-02 11:00:00");
            modem.Receive("+989357654321", "تشکر", "2024-05-03 12:00:00");
            using (MainForm main = Shown(Ui.LogIn("admin", "admin")))
            {
                uc_ReceiveSms screen = (uc_ReceiveSms)main.OpenScreen(10);
                DataGridView grid = Ui.Get<DataGridView>(screen, "gvRecieveSms");
                // All three received SMS are listed.
                Assert.Equal(3, grid.Rows.Count);

                Ui.Get<MyTextBox>(screen, "txtText").Text = "تمدید";
                // Only the two texts containing the searched word remain.
                Assert.Equal(2, grid.Rows.Count);
                ComboBox contacts = Ui.Get<ComboBox>(screen, "cboFullname");
                // FindStringExact picks the contact by its full display name.
                contacts.SelectedIndex = contacts.FindStringExact("مریم رضایی");
                Assert.Equal(1, grid.Rows.Count);
                // The first entry stands for all contacts: the text filter still applies.
                contacts.SelectedIndex = 0;
                Assert.Equal(2, grid.Rows.Count);

                RecieveSmsDATA first = (RecieveSmsDATA)grid.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.DataBoundItem).Single(d => ((RecieveSmsDATA)d).Mobile == "09121234567");
                using (RecieveForm form = new RecieveForm(first))
                {
                    Assert.Equal("09121234567", Ui.Get<TextBox>(form, "txtMobile").Text);
                    Assert.Equal("علی رضایی", Ui.Get<TextBox>(form, "txtName").Text);
                    // The expected time text is built with the record's own ConvertToPersian.
                    Assert.Equal(first.ConvertToPersian(new DateTime(2024, 5, 1, 10, 20, 30)), Ui.Get<TextBox>(form, "txtTime").Text);
                    Assert.Equal("درخواست تمدید بیمه", Ui.Get<TextBox>(form, "txtMessage").Text);
                }
            }
        }

        [Fact]
        public void DueAndOverdueSmsAreSentByTheTimerAndMarkedSent()
        {
            TestDb.Fresh();
            AddContact(1, "علی", "09121112233");
            AddContact(2, "مریم", "09357654321");
            DateTime now = DateTime.Now;
            // Truncated to the minute; one row is due now and the other was due five minutes
            // earlier.
            now = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
            string text = "قسط بیمه شما سررسید شده است.";
            SmsDATA sms = new SmsDATA(DALSms.GetMaxId() + 1, "یادآوری قسط", text, now, now, null, null, 5, "", "", "3", 0);
            TransactionSmsBIZ.transactionAdd(sms, new List<int> { 1, 2 }, new List<SmallTimerDATA>
            {
                new SmallTimerDATA(sms.SmsID, 1, "علی", "رضایی", "09121112233", text, now, null, "شرکت نمونه", 1, sms.Title, "یکبار", false, "3"),
                new SmallTimerDATA(sms.SmsID, 2, "مریم", "رضایی", "09357654321", text, now.AddMinutes(-5), null, "شرکت نمونه", 1, sms.Title, "یکبار", false, "3")
            });

            using (MainForm main = Ui.LogIn("admin", "admin"))
            {
                // Runs the send timer's handler directly instead of waiting for it to fire.
                Ui.Click(main, "sendTimer_Tick");
                Assert.Equal("2 پیامک ارسال شد.", Ui.Status());
            }

            List<string[]> sent = modem.Outbox();
            // Numbers are sorted because the order of sending is not asserted.
            Assert.Equal(new[] { "09121112233", "09357654321" }, sent.Select(s => s[1]).OrderBy(s => s));
            Assert.All(sent, s => Assert.Equal(text, s[2]));
            Assert.All(SmallTimerDAL.GetAllSmallTimer(), row =>
            {
                Assert.Equal(2, row.StateSendID);
                // Each sent row records a real send time no earlier than the due minute.
                Assert.True(row.DateTimeSendreal >= now);
            });
        }

        [Fact]
        public void WhenThePortDoesNotOpenDueSmsStayQueued()
        {
            TestDb.Fresh();
            AddContact(1, "علی", "09121112233");
            // One minute ago, so the row is due at the tick.
            DateTime now = DateTime.Now.AddMinutes(-1);
            SmsDATA sms = new SmsDATA(DALSms.GetMaxId() + 1, "یادآوری", "متن", now, now, null, null, 5, "", "", "3", 0);
            TransactionSmsBIZ.transactionAdd(sms, new List<int> { 1 }, new List<SmallTimerDATA>
            {
                new SmallTimerDATA(sms.SmsID, 1, "علی", "رضایی", "09121112233", "متن", now, null, "شرکت نمونه", 1, sms.Title, "یکبار", false, "3")
            });
            // A port name the script never reported, so opening it fails.
            Setting.Default.Port = Path.Combine(modem.Folder, "COM9");

            using (MainForm main = Ui.LogIn("admin", "admin"))
            {
                Ui.Click(main, "sendTimer_Tick");
                // The tick reports the port it could not open.
                Assert.Equal(string.Format("پورت مودم '{0}' باز نشد؛ پیامک ها ارسال نشدند.", Setting.Default.Port), Ui.Status());
            }
            SmallTimerDATA row = SmallTimerDAL.GetAllSmallTimer().Single();
            Assert.Equal(1, row.StateSendID);
            Assert.Null(row.DateTimeSendreal);
            // A failed open leaves the row queued: state 1, no send time, nothing in the outbox.
            Assert.Empty(modem.Outbox());
        }

        [Fact]
        public void PortIsConnectedAndSavedAndTheDiagnosticsPortFoundThroughWmi()
        {
            TestDb.Fresh();
            Assert.True(modem.DevPort != null, "The modem stand-in could not make its link in /dev.");
            using (Ui.LogIn("admin", "admin"))
            using (Settinggsm form = new Settinggsm())
            {
                // A wrong diagnostics port is set first, so the load has something to replace.
                Setting.Default.Port1 = "COM1";
                Ui.Click(form, "SettingSms_Load");
                // WMI lists the diagnostics interface on COM4; the code keeps the port below it.
                Assert.Equal("COM3", Setting.Default.Port1);

                ComboBox ports = Ui.Get<ComboBox>(form, "cboPort");
                // With no port selected, connecting is refused.
                ports.SelectedIndex = -1;
                Ui.Click(form, "btnConnect_Click");
                Assert.Equal("در موقع اتصال ، پورت نباید خالی باشد.", Ui.Status());

                ports.SelectedItem = modem.DevPort;
                Ui.Click(form, "btnConnect_Click");
                // A successful connect shows the port in the status and saves it as the send port.
                Assert.Equal(" اتصال به پورت" + modem.DevPort, Ui.Status());
                Assert.Equal(modem.DevPort, Setting.Default.Port);
            }
        }

        [Fact]
        public void UssdCodeGetsTheModemsReply()
        {
            TestDb.Fresh();
            // A relative name, so it resolves inside the script's folder.
            Setting.Default.Port1 = "COM3";
            using (Ui.LogIn("admin", "admin"))
            using (Settinggsm form = new Settinggsm())
            {
                Ui.Get<MyTextBox>(form, "txtUssd").Text = "*140#";
                Ui.Click(form, "btnUssd_Click");
                Assert.Equal("عملیات با موفقیت انجام شد.", Ui.Status());
                // The reply text comes from the modem script.
                Assert.Contains("Your credit is 50000 Rials. Thank you.", Ui.Get<MyTextBox>(form, "txtResultUssd").Text);
            }
            // The command is logged as sent; the third field, 15, is the data coding scheme.
            Assert.Contains("AT+CUSD=1,\"*140#\",15", File.ReadAllText(Path.Combine(modem.Folder, "modem.log")));
        }

        [Fact]
        public void UcsTwoUssdReplyIsDecodedAndALaterFailureIsNotShownAsSuccess()
        {
            TestDb.Fresh();
            Setting.Default.Port1 = "COM3";
            string ussd = Path.Combine(modem.Folder, "ussd.txt");
            // The script returns this file's hex text as the next USSD reply, and the form is
            // expected to decode it.
            File.WriteAllText(ussd, "0633064406270645\n");
            try
            {
                using (Ui.LogIn("admin", "admin"))
                using (Settinggsm form = new Settinggsm())
                {
                    MyTextBox result = Ui.Get<MyTextBox>(form, "txtResultUssd");
                    Ui.Get<MyTextBox>(form, "txtUssd").Text = "*140#";
                    Ui.Click(form, "btnUssd_Click");
                    Assert.Equal("سلام", result.Text);

                    // The USSD port is gone: the request fails and the earlier reply is not its answer.
                    Setting.Default.Port1 = "COM9";
                    Ui.Click(form, "btnUssd_Click");
                    // The failed request clears the earlier reply instead of leaving it shown.
                    Assert.Equal("", result.Text);
                    Assert.DoesNotContain("موفقیت", Ui.Status());
                }
            }
            finally
            {
                // Removed even when an assert fails, so later tests get the script's default
                // reply.
                File.Delete(ussd);
            }
        }
    }
}
