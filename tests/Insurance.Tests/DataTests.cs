/*
 * Exercises the data layer against a database that TestDb.Fresh resets before every test. Each
 * test writes through the BIZ or DAL call that a form would make, then reads the result back
 * through the DAL getters and compares it with what went in. The "db" collection makes xUnit run
 * these tests one at a time rather than in parallel, because they all share the same database
 * state. Static builders fill the long positional constructors with fixed values, so each test
 * varies only what it checks. Tests that depend on the clock, the thread culture or a saved
 * setting restore that state in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using BIZ;
using BIZ.Classes;
using ClosedXML.Excel;
using DAL;
using DATA;
using Xunit;

namespace Insurance.Tests
{
    /// <summary>
    /// The data layer (DAL and BIZ) on a fresh copy of the shipped database, job by job.
    /// </summary>
    [Collection("db")]
    public class DataTests
    {
        /// <summary>
        /// Fixed registration stamp that the builders pass in and the tests expect back unchanged,
        /// so any change to how dates are stored or read must keep this value exact.
        /// </summary>
        static readonly DateTime Registered = new DateTime(2020, 1, 2, 3, 4, 0);

        /// <summary>
        /// xUnit builds a new instance for every test, so the reset runs before each one. That is
        /// why generated ids start at 1 and why Single() can assume a table holds only the test's
        /// own rows or the seeded ones.
        /// </summary>
        public DataTests()
        {
            TestDb.Fresh();
        }

        /// <summary>
        /// Only the id, the names and the mobile vary. Every other value is fixed, including
        /// Registered as the registration stamp and both boolean flags set to true, which the add
        /// test reads back.
        /// </summary>
        static MokhatabDATA Contact(int id, string first, string last, string mobile)
        {
            return new MokhatabDATA(id, first, last, "1370/01/01", "0012345678", true, "تهران", "خیابان آزادی", "0211111", "",
                mobile, "", "کارمند", "", "لیسانس", Registered, true);
        }

        // ---------------------------------------------------------------- contacts

        [Fact]
        public void Contact_AddEditDelete()
        {
            // The add goes through MokhatabBIZ so the required-field checks run. The read-back
            // goes straight to the DAL.
            MokhatabBIZ.AddMokhatab(Contact(1, "علی", "رضایی", "09121111111"));
            MokhatabDATA saved = MokhatabDAL.GetAllMokhatab().Single();
            // fullName is never passed in: the read joins the first and last name with one space.
            Assert.Equal("علی رضایی", saved.fullName);
            Assert.Equal("09121111111", saved.mobile1);
            Assert.Equal(true, saved.stateTahhol);
            Assert.Equal(Registered, saved.dateTimeRegister);
            Assert.True(saved.EnableSms);

            // Changes the city and both flags. The later firstName check shows that fields left
            // alone survive the edit.
            saved.city = "شیراز";
            saved.stateTahhol = false;
            saved.EnableSms = false;
            MokhatabBIZ.EditMokhatab(saved);
            MokhatabDATA edited = MokhatabDAL.GetAllMokhatab().Single();
            Assert.Equal("شیراز", edited.city);
            Assert.Equal(false, edited.stateTahhol);
            Assert.False(edited.EnableSms);
            Assert.Equal("علی", edited.firstName);

            // Deletion is by id alone, and afterwards the table is empty again.
            MokhatabDAL.DeleteMokhatab(1);
            Assert.Empty(MokhatabDAL.GetAllMokhatab());
        }

        /// <summary>
        /// Each row blanks one required value, either empty or null, and gives the ParamName the
        /// BIZ must report for it.
        /// </summary>
        [Theory]
        [InlineData("", "رضایی", "0912", "نام")]
        [InlineData("علی", null, "0912", "نام خانوادگی")]
        [InlineData("علی", "رضایی", "", "موبایل1")]
        public void Contact_WithoutRequiredField_IsRefused(string first, string last, string mobile, string field)
        {
            // A refused add throws ArgumentNullException whose ParamName is the field label. If
            // the refused add had stored anything, the valid add with the same id below and the
            // final Single() would not hold.
            ArgumentNullException add = Assert.Throws<ArgumentNullException>(() => MokhatabBIZ.AddMokhatab(Contact(1, first, last, mobile)));
            Assert.Equal(field, add.ParamName);
            // The short mobile "0912" is accepted, so the check is for a blank value, not a
            // length. This row gives the edit path something to edit.
            MokhatabBIZ.AddMokhatab(Contact(1, "علی", "رضایی", "0912"));
            // The edit runs the same checks as the add.
            ArgumentNullException edit = Assert.Throws<ArgumentNullException>(() => MokhatabBIZ.EditMokhatab(Contact(1, first, last, mobile)));
            Assert.Equal(field, edit.ParamName);
            // The refused edit left the stored row as it was.
            Assert.Equal("علی رضایی", MokhatabDAL.GetAllMokhatab().Single().fullName);
        }

        [Fact]
        public void Sender_KnownByMobile_OrAddedAsUnknownContact()
        {
            MokhatabBIZ.AddMokhatab(Contact(1, "علی", "رضایی", "09121111111"));
            MokhatabBIZ.AddMokhatab(Contact(2, "مریم", "احمدی", "09122222222"));
            // A known mobile returns the id of the contact whose mobile1 matches, and no row is
            // added.
            Assert.Equal(2, MokhatabDAL.GetAllMokhatabForSms(new RecieveSmsDATA { Mobile = "09122222222" }));
            Assert.Equal(2, MokhatabDAL.GetAllMokhatab().Count);

            // The test restores this setting in finally, so whatever the unknown-sender path
            // writes to it does not leak into other tests or the saved settings.
            string name = SetDAL.Default.Name;
            try
            {
                // An unknown number gets a new contact with the next id, 3 after the two added
                // above.
                int id = MokhatabDAL.GetAllMokhatabForSms(new RecieveSmsDATA { Mobile = "09353333333" });
                Assert.Equal(3, id);
                MokhatabDATA unknown = MokhatabDAL.GetAllMokhatab().Single(m => m.mokhatabID == 3);
                // Both name fields are the setting's Name followed by "1". EnableSms is false, so
                // this contact is left out of SMS sends until someone edits it.
                Assert.Equal(name + "1", unknown.firstName);
                Assert.Equal(name + "1", unknown.lastName);
                Assert.Equal("09353333333", unknown.mobile1);
                Assert.False(unknown.EnableSms);
                // The second message from that number finds the contact just added.
                Assert.Equal(3, MokhatabDAL.GetAllMokhatabForSms(new RecieveSmsDATA { Mobile = "09353333333" }));
                // The repeat lookup found the new contact, so the table still holds three rows.
                Assert.Equal(3, MokhatabDAL.GetAllMokhatab().Count);
            }
            finally
            {
                SetDAL.Default.Name = name;
                SetDAL.Default.Save();
            }
        }

        // ---------------------------------------------------------------- groups

        static List<int> Members(int groupID)
        {
            // Sorted so that the assertions do not depend on the order in which the DAL returns
            // members.
            return AzayeGroupDAL.GetAllAzayeGroup(groupID).Select(a => a.ContactID).OrderBy(c => c).ToList();
        }

        [Fact]
        public void Group_WithMembers_AddEditDelete()
        {
            // On an empty table GetMaxId() + 1 gives 1, as the groupID assertion below confirms.
            GroupDATA group = new GroupDATA(GroupDAL.GetMaxId() + 1, "مشتریان", "عمر", Registered);
            // Writes the group row and its member rows together.
            TransactionGoupBIZ.transactionAdd(group, new List<int> { 1, 2, 3 });
            GroupDATA saved = GroupDAL.GetAllGroup().Single();
            Assert.Equal(1, saved.groupID);
            Assert.Equal("مشتریان", saved.titleGroup);
            Assert.Equal(Registered, saved.DateTimeRegister);
            Assert.Equal(new[] { 1, 2, 3 }, Members(1));

            group.titleGroup = "مشتریان ویژه";
            // The edit takes the group id, the members to remove and the members to add. Starting
            // from {1, 2, 3}, removing 2 and adding 4 leaves {1, 3, 4}.
            TransactionGoupBIZ.transactionEdit(group, 1, new[] { 2 }, new[] { 4 });
            Assert.Equal("مشتریان ویژه", GroupDAL.GetAllGroup().Single().titleGroup);
            Assert.Equal(new[] { 1, 3, 4 }, Members(1));

            // Deleting a group also removes its member rows.
            GroupDAL.DeleteGroup(1);
            Assert.Empty(GroupDAL.GetAllGroup());
            Assert.Empty(Members(1));
        }

        /// <summary>
        /// The first row repeats the seeded title. The second lists member 5 twice, so the group
        /// row and the first member would be written before the duplicate fails.
        /// </summary>
        [Theory]
        [InlineData("مشتریان", new[] { 5 }, "از وارد کردن گروه تکراری خودداری کنید.")]
        [InlineData("همکاران", new[] { 5, 5 }, "از وارد کردن مخاطب تکراری خودداری کنید.")]
        public void Group_Duplicate_IsRefusedAndRolledBack(string title, int[] members, string message)
        {
            // Seeds group 1 with member 1, which must survive the failed add untouched.
            TransactionGoupBIZ.transactionAdd(new GroupDATA(1, "مشتریان", "", Registered), new List<int> { 1 });
            // The failure surfaces as a plain Exception carrying the message for the step that
            // failed.
            Exception ex = Assert.Throws<Exception>(() =>
                TransactionGoupBIZ.transactionAdd(new GroupDATA(2, title, "", Registered), members.ToList()));
            Assert.Equal(message, ex.Message);
            // Rollback check: group 2 left no row and no members, and group 1's member is still
            // there.
            Assert.Equal("مشتریان", GroupDAL.GetAllGroup().Single().titleGroup);
            Assert.Empty(Members(2));
            Assert.Equal(new[] { 1 }, Members(1));
        }

        // ---------------------------------------------------------------- SMS and send rows

        static SmsDATA Sms(int id, string title)
        {
            // Send date five days ahead, no start time, and "3" as SmsDelay, all of which the SMS
            // add test reads back.
            return new SmsDATA(id, title, "قسط بیمه", Registered, DateTime.Today.AddDays(5), null, null, 5, "", "", "3", 0);
        }

        static SmallTimerDATA Row(int smsID, int contactID, DateTime when, int state = 1, bool stop = false, string delay = "3")
        {
            // The mobile is "0912" plus the contact id, so each contact gets its own number. state
            // defaults to 1, the state the late and failed queries look for. delay is the row's
            // own late window in days. An empty delay leaves the window to the DelaySms setting.
            return new SmallTimerDATA(smsID, contactID, "علی", "رضایی", "0912" + contactID, "قسط بیمه", when, null, "", state,
                "یادآوری", "برنامه ریزی شده", stop, delay);
        }

        /// <summary>
        /// Sorted recipient ids for order-free comparison.
        /// </summary>
        static List<int> Recipients(int smsID)
        {
            return SmsMokhatabDAL.GetAllSmsMokhatab(smsID).Select(s => s.MokhatabID).OrderBy(c => c).ToList();
        }

        [Fact]
        public void Sms_WithRecipientsAndSendRows_AddEditDelete()
        {
            // Two times at 10:00, one five days back and one five days ahead, so the edit can tell
            // rows already due from rows still to come.
            DateTime past = DateTime.Today.AddDays(-5).AddHours(10);
            DateTime future = DateTime.Today.AddDays(5).AddHours(10);
            // The SMS, its two recipients and three send rows go in as one transaction. The past
            // row is already in state 2.
            TransactionSmsBIZ.transactionAdd(Sms(1, "یادآوری"), new List<int> { 1, 2 },
                new List<SmallTimerDATA> { Row(1, 1, past, 2), Row(1, 1, future), Row(1, 2, future) });
            SmsDATA saved = DALSms.GetAllSms().Single();
            Assert.Equal("یادآوری", saved.Title);
            Assert.Equal(DateTime.Today.AddDays(5), saved.DateTimeSend);
            Assert.Null(saved.StartDateTime);
            Assert.Equal("3", saved.SmsDelay);
            Assert.Equal(new[] { 1, 2 }, Recipients(1));
            // All three rows were stored, including the one dated in the past.
            Assert.Equal(3, SmallTimerDAL.GetAllSmallTimer().Count);

            // The edit replaces the rows still to come and keeps those already due.
            DateTime later = future.AddDays(1);
            // Removes recipient 2 and adds 3. The new rows are all dated later.
            TransactionSmsBIZ.transactionEdit(Sms(1, "یادآوری قسط"), 1, new[] { 2 }, new[] { 3 },
                new List<SmallTimerDATA> { Row(1, 1, later), Row(1, 3, later) });
            Assert.Equal("یادآوری قسط", DALSms.GetAllSms().Single().Title);
            Assert.Equal(new[] { 1, 3 }, Recipients(1));
            // Before the edit the rows were [past, future, future]. The edit dropped the two
            // future rows and added two at later, giving [past, later, later].
            Assert.Equal(new[] { past, later, later }, SmallTimerDAL.GetAllSmallTimer().Select(s => s.DateTimeTimerSend).OrderBy(d => d));

            // Deleting the SMS also removes its recipients and all its send rows.
            DALSms.DeleteSms(1);
            Assert.Empty(DALSms.GetAllSms());
            Assert.Empty(Recipients(1));
            Assert.Empty(SmallTimerDAL.GetAllSmallTimer());
        }

        /// <summary>
        /// The first row reuses SMS id 1 and fails at the SMS insert. The second uses a new id but
        /// two identical send rows, so it fails after the SMS and its recipient are already
        /// written.
        /// </summary>
        [Theory]
        [InlineData(1, false, "از درج پیامک تکراری خودداری کنید.")]
        [InlineData(2, true, "افزودن مخاطب به جزییات ارسال دچار مشکل شده است.")]
        public void Sms_FailedStep_IsReportedAndRolledBack(int smsID, bool twinRows, string message)
        {
            DateTime when = DateTime.Today.AddDays(3);
            // Seeds SMS 1 with recipient 1 and one row, which must survive the failed add.
            TransactionSmsBIZ.transactionAdd(Sms(1, "اول"), new List<int> { 1 }, new List<SmallTimerDATA> { Row(1, 1, when) });
            List<SmallTimerDATA> rows = new List<SmallTimerDATA> { Row(smsID, 7, when.AddDays(1)) };
            // The twin row matches the first in SMS id, contact and time. That is the same triple
            // DeleteSmallTimer uses to address a row.
            if (twinRows) rows.Add(Row(smsID, 7, when.AddDays(1)));
            Exception ex = Assert.Throws<Exception>(() =>
                TransactionSmsBIZ.transactionAdd(Sms(smsID, "دوم"), new List<int> { 7 }, rows));
            // The message names the step that failed.
            Assert.Equal(message, ex.Message);
            // Rollback check: no SMS 2, no recipients for it, and only the seeded send row
            // remains.
            Assert.Equal("اول", DALSms.GetAllSms().Single().Title);
            Assert.Equal(new[] { 1 }, Recipients(1));
            Assert.Empty(Recipients(2));
            Assert.Equal(1, SmallTimerDAL.GetAllSmallTimer().Single().MokhatabID);
        }

        [Fact]
        public void SendRows_FailedLateAndEdited()
        {
            // Rows with their own window are placed at 09:00 a given number of days away.
            DateTime at = DateTime.Today.AddHours(9);
            // Rows 6 and 7 are matched on the current hour and minute. Near the end of a minute,
            // waiting five seconds moves into the next one, leaving most of a minute before the
            // time of day changes.
            if (DateTime.Now.Second > 55) System.Threading.Thread.Sleep(5000);
            // Now truncated to the minute, for the rows that rely on DelaySms.
            DateTime thisMinute = DateTime.Today.AddHours(DateTime.Now.Hour).AddMinutes(DateTime.Now.Minute);
            TransactionSmsBIZ.transactionAdd(Sms(1, "یادآوری"), new List<int>(), new List<SmallTimerDATA>
            {
                Row(1, 1, at.AddDays(-2)),              // due two days ago, inside the 3-day window
                Row(1, 2, at.AddDays(-10)),             // ten days late: outside the window
                Row(1, 3, at.AddDays(-2), 1, true),     // stopped
                Row(1, 4, at.AddDays(-2), 2),           // already sent
                Row(1, 5, at.AddDays(2)),               // still to come
                // Without a window of their own, rows at this time of day within DelaySms (3 days).
                Row(1, 6, thisMinute.AddDays(-2), 1, false, ""),
                Row(1, 7, thisMinute.AddDays(-10), 1, false, ""),
            });
            // Only row 1 counts as failed: it is due, inside its own 3-day window, in state 1 and
            // not stopped. Row 6 is left out because it has no window of its own.
            Assert.Equal(new[] { 1 }, SmallTimerDAL.GetFailedsms(false).Select(s => s.MokhatabID));
            List<int> late = SmallTimerDAL.GetLessDate(false).Select(s => s.MokhatabID).ToList();
            // The late list also takes row 6, which falls inside DelaySms at this time of day. Row
            // 7 at ten days falls outside.
            Assert.Equal(new[] { 1, 6 }, late.OrderBy(c => c));

            // DetailSms marks a failed row as not sent (3); it stays late but is no longer "failed".
            SmallTimerDATA failed = SmallTimerDAL.GetFailedsms(false).Single();
            failed.StateSendID = 3;
            // EditSendSmall persists the new state, which takes the row out of the failed list.
            SmallTimerDAL.EditSendSmall(failed);
            Assert.Empty(SmallTimerDAL.GetFailedsms(false));
            Assert.Contains(1, SmallTimerDAL.GetLessDate(false).Select(s => s.MokhatabID));

            // Marks the row sent with its actual send time, and both values read back.
            DateTime sent = DateTime.Today.AddHours(10);
            failed.StateSendID = 2;
            failed.DateTimeSendreal = sent;
            SmallTimerDAL.EditSendSmall(failed);
            SmallTimerDATA row = SmallTimerDAL.GetAllSmallTimer().Single(s => s.MokhatabID == 1);
            Assert.Equal(2, row.StateSendID);
            Assert.Equal(sent, row.DateTimeSendreal);

            // Removes only row 5, addressed by SMS id, contact and the exact scheduled time.
            SmallTimerDAL.DeleteSmallTimer(1, 5, at.AddDays(2));
            Assert.Equal(new[] { 1, 2, 3, 4, 6, 7 }, SmallTimerDAL.GetAllSmallTimer().Select(s => s.MokhatabID).OrderBy(c => c));
        }

        [Fact]
        public void SendRows_DueThisMinute()
        {
            DateTime now = DateTime.Now;
            // The current time truncated to the minute, to match how the due query compares times.
            DateTime minute = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0);
            // A row for this minute and one for the next, so that a minute turning over meanwhile
            // still leaves a row due.
            TransactionSmsBIZ.transactionAdd(Sms(1, "یادآوری"), new List<int> { 1 },
                new List<SmallTimerDATA> { Row(1, 1, minute), Row(1, 2, minute.AddMinutes(1)) });
            // GetEqualsDate returns a single row due now. Either row may come back, so the
            // assertion accepts both times.
            SmallTimerDATA due = SmallTimerDAL.GetEqualsDate(false);
            Assert.NotNull(due);
            Assert.Contains(due.DateTimeTimerSend, new[] { minute, minute.AddMinutes(1) });
            // Called with true, it returns no row for the same data.
            Assert.Null(SmallTimerDAL.GetEqualsDate(true));
        }

        // ---------------------------------------------------------------- received SMS and templates

        [Fact]
        public void ReceivedSms_AddListDelete()
        {
            // 21 March 2021 at 09:05 falls on the first day of the Persian year 1400.
            DateTime at = new DateTime(2021, 3, 21, 9, 5, 0);
            RecieveSmsDAL.AddRecieveSMS(new RecieveSmsDATA(1, at, "سلام", "09121111111"));
            RecieveSmsDATA saved = RecieveSmsDAL.GetAllRecieveSms().Single();
            Assert.Equal(at, saved.RecieveTime);
            // dtRecieve is that time in the Persian calendar as year/month/day hour:minute, so
            // this date gives "1400/01/01 09:05".
            Assert.Equal("1400/01/01 09:05", saved.dtRecieve);
            Assert.Equal("سلام", saved.Message);
            Assert.Equal("09121111111", saved.Mobile);
            // GetMaxId returns the highest stored id, here the only one.
            Assert.Equal(1, RecieveSmsDAL.GetMaxId());

            RecieveSmsDAL.DeleteRecieveSms(1);
            Assert.Empty(RecieveSmsDAL.GetAllRecieveSms());
        }

        [Fact]
        public void OccasionTemplate_AddEditDelete()
        {
            // GetMaxId() + 1 yields id 1 on the empty template table.
            SmsDefaultDATA template = new SmsDefaultDATA(SmsDefaultDAL.GetMaxId() + 1, "نوروز", "نوروز مبارک", "");
            // Add and edit both go through SmsDefaultBIZ. The edit changes only the message, and
            // the title read back is the original.
            SmsDefaultBIZ.AddsmsDefault(template);
            template.Message = "سال نو مبارک";
            SmsDefaultBIZ.EditsmsDefault(template);
            SmsDefaultDATA saved = SmsDefaultDAL.GetAllSmsDefault().Single();
            Assert.Equal(1, saved.SmsID);
            Assert.Equal("نوروز", saved.Title);
            Assert.Equal("سال نو مبارک", saved.Message);

            // Deletion is by template id.
            SmsDefaultDAL.DeleteSmsdefault(1);
            Assert.Empty(SmsDefaultDAL.GetAllSmsDefault());
        }

        /// <summary>
        /// An id of -1 counts as missing. So do a title or message of spaces only, which shows the
        /// BIZ checks for blank text, not just empty text.
        /// </summary>
        [Theory]
        [InlineData(-1, "نوروز", "متن", "شماره پیامک")]
        [InlineData(1, "  ", "متن", "عنوان پیامک")]
        [InlineData(1, "نوروز", " ", "متن پیامک")]
        public void OccasionTemplate_Incomplete_IsRefused(int id, string title, string message, string field)
        {
            ArgumentNullException ex = Assert.Throws<ArgumentNullException>(() =>
                SmsDefaultBIZ.AddsmsDefault(new SmsDefaultDATA(id, title, message, "")));
            Assert.Equal(field, ex.ParamName);
            // A refused template writes nothing.
            Assert.Empty(SmsDefaultDAL.GetAllSmsDefault());
        }

        // ---------------------------------------------------------------- life policies and commissions

        static InsuranceLifeDATA Life(string insID, double monthly)
        {
            // The monthly payment is passed as text and read back as a number, so 1000 comes back
            // as 1000. The "20" argument comes back as Percent_Wage 20. The id of 0 is replaced by
            // the one the database assigns.
            return new InsuranceLifeDATA(0, insID, monthly.ToString(), "5", 2, new DateTime(2020, 1, 10), new DateTime(2025, 1, 10), 1,
                "5", "10", "20", Registered, 1, "احمدی", "علی رضایی", "0");
        }

        static List<WageDATA> Schedule(string insID, int personID, DateTime first, int count)
        {
            // Builds count unpaid instalments three months apart, each with no receipt date and a
            // wage of 250. From 2020-01-10 with a count of 4 this gives 10 January, April, July
            // and October 2020.
            return Enumerable.Range(0, count)
                .Select(i => new WageDATA(insID, personID, first.AddMonths(3 * i), null, 250, "احمدی", false)).ToList();
        }

        static List<DateTime> Maturities(string insID)
        {
            // Maturity dates of a policy's instalments in ascending order.
            return WageDAL.GetAWage(insID).Select(w => w.Maturity_Date).OrderBy(d => d).ToList();
        }

        [Fact]
        public void LifePolicy_WithCommissions_AddEditDelete()
        {
            DateTime first = new DateTime(2020, 1, 10);
            InsurancePersonDATA person = new InsurancePersonDATA { InsID = "L-100", DateTimeRegister = Registered, PersonID = 1, InsuranceID = 1 };
            // Writes the person link, the policy and its schedule in one transaction and returns
            // the new policy id.
            int id = TransactioninsoranceBIZ.AddFullInsLife(person, Life("L-100", 1000), Schedule("L-100", 1, first, 4));
            Assert.Equal(1, id);
            InsuranceLifeDATA saved = InsLife_DAL.getAllInsLife().Single();
            Assert.Equal(1, saved.ID);
            Assert.Equal(1, saved.PersonID);
            Assert.Equal(1000, saved.Monthly_Payment);
            Assert.Equal(first, saved.Start_Time);
            Assert.Equal(20f, saved.Percent_Wage);
            Assert.Equal(4, Maturities("L-100").Count);
            // The person lookup returns an open reader, which is read once and closed before the
            // test makes further DAL calls.
            dynamic reader = insurancePersonDAL.selectAInsurancePerson("L-100");
            Assert.True(reader.Read());
            Assert.Equal(1, reader["PersonID"]);
            reader.Close();

            // The first instalment is paid; the edit rebuilds the unpaid ones from the last paid date.
            WageDAL.UpdateWage(new WageDATA("L-100", 1, first, first.AddDays(3), 250, "احمدی", false));
            // maxMatDate gives the latest maturity among instalments with a receipt date. Only the
            // January one is paid here.
            DateTime? lastPaid = WageDAL.maxMatDate("L-100");
            Assert.Equal(first, lastPaid);
            person.ID = id;
            person.PersonID = 2;
            // The new schedule starts three months after the last paid date, giving April, July
            // and October.
            TransactioninsoranceBIZ.editFullInsLife(person, Life("L-100", 2000), Schedule("L-100", 2, lastPaid.Value.AddMonths(3), 3), "L-100");
            saved = InsLife_DAL.getAllInsLife().Single();
            Assert.Equal(2, saved.PersonID);
            Assert.Equal(2000, saved.Monthly_Payment);
            // The edit replaced the three unpaid instalments with the three new ones and kept the
            // paid one, so there are four rows rather than seven.
            Assert.Equal(new[] { first, first.AddMonths(3), first.AddMonths(6), first.AddMonths(9) }, Maturities("L-100"));
            // The paid instalment keeps its receipt date through the edit.
            Assert.Equal(first.AddDays(3), WageDAL.GetAWage("L-100").Single(w => w.Receipt_Date.HasValue).Receipt_Date);

            // Deleting the policy's person takes the policy row with it.
            insurancePersonDAL.DelInsPerson("L-100");
            // Deleting the person row by policy number leaves no person rows.
            Assert.Empty(insurancePersonDAL.AllInsurancePerson());
            // For a missing policy the getter returns an object with a null InsID, not null
            // itself.
            Assert.Null(InsLife_DAL.getAInsuranceLife("L-100").InsID);
        }

        [Fact]
        public void LifePolicy_SamePolicyNumber_IsRefused()
        {
            InsurancePersonDATA person = new InsurancePersonDATA { InsID = "L-100", DateTimeRegister = Registered, PersonID = 1, InsuranceID = 1 };
            TransactioninsoranceBIZ.AddFullInsLife(person, Life("L-100", 1000), Schedule("L-100", 1, new DateTime(2020, 1, 10), 2));
            // A second add with the same policy number fails with a message starting with the
            // fixed prefix.
            Exception ex = Assert.Throws<Exception>(() =>
                TransactioninsoranceBIZ.AddFullInsLife(person, Life("L-100", 3000), Schedule("L-100", 5, new DateTime(2021, 1, 10), 2)));
            Assert.StartsWith("در رابطه با این شماره بیمه قبلا اطلاعاتی", ex.Message);
            // The first policy keeps its payment, and none of the second schedule's instalments
            // were added.
            Assert.Equal(1000, InsLife_DAL.getAllInsLife().Single().Monthly_Payment);
            Assert.Equal(2, WageDAL.GetAWage("L-100").Count);

            // A commission row that can't be saved (no policy number) undoes the whole add or edit.
            List<WageDATA> unsaved = Schedule(null, 1, new DateTime(2022, 1, 10), 1);
            // For a new policy, the failed commission insert undoes the person and policy rows
            // written before it.
            Assert.Equal("درج در جدول کارمزد انجام نشد.", Assert.Throws<Exception>(() => TransactioninsoranceBIZ.AddFullInsLife(
                new InsurancePersonDATA { InsID = "L-200", DateTimeRegister = Registered, PersonID = 1, InsuranceID = 1 }, Life("L-200", 1000), unsaved)).Message);
            // The overload that takes a policy number is refused as well.
            Assert.Throws<Exception>(() => TransactioninsoranceBIZ.AddFullInsLife(person, Life("L-100", 3000), unsaved, "L-100"));
            // A failed edit leaves everything as it was, including the two unpaid instalments it
            // would otherwise have replaced.
            Assert.Throws<Exception>(() => TransactioninsoranceBIZ.editFullInsLife(person, Life("L-100", 3000), unsaved, "L-100"));
            // No L-200 person row survived the failed add.
            Assert.Equal(new[] { "L-100" }, insurancePersonDAL.AllInsurancePerson().Select(p => p.InsID));
            Assert.Equal(1000, InsLife_DAL.getAllInsLife().Single().Monthly_Payment);
            Assert.Equal(2, WageDAL.GetAWage("L-100").Count);
        }

        [Fact]
        public void Wage_PaidUnpaidAndSmsFlags()
        {
            DateTime first = new DateTime(2020, 1, 10);
            // Three unpaid instalments from January 2020, so maxMatDate starts as null.
            WageDAL.AddWage(Schedule("W-1", 1, first, 3));
            Assert.Null(WageDAL.maxMatDate("W-1"));

            // Updates the stored W-1 instalment at the April maturity, giving it a receipt date.
            // It becomes the latest paid one.
            WageDAL.UpdateWage(new WageDATA("W-1", 1, first.AddMonths(3), new DateTime(2020, 4, 12), 250, "", false));
            Assert.Equal(first.AddMonths(3), WageDAL.maxMatDate("W-1"));

            // The list overload switches EnableSms on for the rows it is given, even though they
            // carry false. Passing January and July leaves [true, false, true].
            WageDAL.UpdateWage(WageDAL.GetAWage("W-1").Where(w => w.Maturity_Date != first.AddMonths(3)).ToList());
            Assert.Equal(new[] { true, false, true }, WageDAL.GetAWage("W-1").OrderBy(w => w.Maturity_Date).Select(w => w.EnableSms));

            // DelWage drops only unpaid instalments; clearing the receipt date makes a row unpaid again.
            WageDAL.DelWage("W-1");
            // The paid April instalment is the only one left.
            Assert.Equal(new[] { first.AddMonths(3) }, Maturities("W-1"));
            // Clearing the receipt date makes the row unpaid again, so maxMatDate goes back to
            // null.
            WageDAL.UpdateWage(new WageDATA("W-1", 1, first.AddMonths(3), null, 250, "", false));
            Assert.Null(WageDAL.maxMatDate("W-1"));
            Assert.Null(WageDAL.GetAWage("W-1").Single().Receipt_Date);
        }

        // ---------------------------------------------------------------- Excel import and the log

        static string Workbook(params string[][] rows)
        {
            // A unique name per call, so separate workbooks never overwrite each other.
            string path = Path.Combine(Path.GetTempPath(), "ins-test-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        sheet.Cell(r + 1, c + 1).SetValue(rows[r][c]).SetDataType(XLDataType.Text);
                book.SaveAs(path);
            }
            return path;
        }

        [Fact]
        public void Excel_ReceiptsUpdateCommissionsAndColourRows()
        {
            // On a machine that writes the day first; the workbook has a second sheet.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // en-GB reads dates day first. The comment above describes the machine setup this
            // simulates, and the finally block restores the original culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try
            {
            // Two instalments for E-1, the first at 2020-01-10, which the sheet's E-1 row will
            // match.
            WageDAL.AddWage(Schedule("E-1", 1, new DateTime(2020, 1, 10), 2));
            string path = Workbook(
                new[] { "ردیف", "بیمه گذار", "شماره بیمه نامه", "تاریخ سررسید", "تاریخ واریز", "مجموع کارمزد", "بازاریاب" },
                new[] { "1", "علی رضایی", "E-1", "1398/10/20", "1398/10/25", "150000", "احمدی" },
                new[] { "2", "مریم احمدی", "E-2", "1398/10/20", "1398/10/25", "90000", "" });
            using (XLWorkbook book = new XLWorkbook(path))
            {
                // A second sheet with one row of dashes, which the reader must also pick up.
                book.Worksheets.Add("Sheet2").Cell(1, 1).InsertData(new[] { new[] { "-", "-", "-", "-", "-", "-", "-" } });
                book.Save();
            }

            List<ExcelDATA> read = ExcelDAl.exportOfExcel(path);
            // The reader returns every row of every sheet, header included, with RowID as the row
            // number within its sheet: 1, 2, 3 from the first sheet and 1 from the second.
            Assert.Equal(new[] { 1, 2, 3, 1 }, read.Select(r => r.RowID));
            // Index 1 is the first data row after the header.
            Assert.Equal("E-1", read[1].insuranceLif_ID_Exc);
            Assert.Equal("1398/10/20", read[1].Maturity_Date_Exc);
            Assert.Equal("1398/10/25", read[1].Receipt_Date_Exc);
            Assert.Equal("150000", read[1].Wage);
            Assert.Equal("احمدی", read[1].Agent_Name);

            // An end date given as a Persian day falls in the current Persian year, as a start date does.
            System.Globalization.PersianCalendar persian = new System.Globalization.PersianCalendar();
            Assert.Equal(persian.GetYear(DateTime.Now), persian.GetYear(MyDateBIZ.ToEngEndDateTime("1398/06/15")));

            // As MyUserControl.excelToGorge: rows whose dates parse, read as Persian dates.
            List<ExcelDATA> rows = new List<ExcelDATA>();
            // Under en-GB, TryParse accepts "1398/10/20" as year, month, day, while the header
            // text and the dashes fail. Only rows 2 and 3 go on. ConvertToGorg then reads the
            // parts as a Persian date, turning 1398/10/20 into 10 January 2020 and 1398/10/25 into
            // 15 January 2020.
            foreach (ExcelDATA item in read)
            {
                DateTime receipt, maturity;
                if (DateTime.TryParse(item.Receipt_Date_Exc, out receipt) && DateTime.TryParse(item.Maturity_Date_Exc, out maturity))
                    rows.Add(new ExcelDATA
                    {
                        insuranceLif_ID_Exc = item.insuranceLif_ID_Exc, Maturity_Date_Exc = MyDateBIZ.ConvertToGorg(maturity).ToString(),
                        Receipt_Date_Exc = MyDateBIZ.ConvertToGorg(receipt).ToString(), Wage = item.Wage, Agent_Name = item.Agent_Name, RowID = item.RowID
                    });
            }
            List<int> succeeded, failed;
            // Rows are reported by RowID. Row 2 matched E-1's instalment at 2020-01-10. Row 3's
            // E-2 has no stored schedule, so it failed.
            WageDAL.UpdateExcel(rows, out succeeded, out failed);
            Assert.Equal(new[] { 2 }, succeeded);
            Assert.Equal(new[] { 3 }, failed);
            WageDATA paid = WageDAL.GetAWage("E-1").Single(w => w.Maturity_Date == new DateTime(2020, 1, 10));
            // The receipt date and the wage from the sheet replace the stored ones, and the
            // instalment now counts as paid.
            Assert.Equal(new DateTime(2020, 1, 15), paid.Receipt_Date);
            Assert.Equal(150000, paid.Wage);
            Assert.Equal(new DateTime(2020, 1, 10), WageDAL.maxMatDate("E-1"));

            // The first list is coloured LightGreen and the second LightSalmon, both in sheet rows
            // equal to the RowIDs. The swapped second call overwrites the first, leaving row 2
            // salmon and row 3 green, with the cell text unchanged.
            ExcelDAl.ExcelColoring(succeeded, failed, path);
            ExcelDAl.ExcelColoring(failed, succeeded, path);
            using (XLWorkbook book = new XLWorkbook(path))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                Assert.Equal(Color.LightSalmon.ToArgb(), sheet.Cell("B2").Style.Fill.BackgroundColor.Color.ToArgb());
                Assert.Equal(Color.LightGreen.ToArgb(), sheet.Cell("B3").Style.Fill.BackgroundColor.Color.ToArgb());
                Assert.Equal("علی رضایی", sheet.Cell("B2").GetString());
            }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ImportLog_AddAndList()
        {
            // The time passed is midnight today, yet the read-back is within the last minute. So
            // addlog stamps the current time itself, and the 0 id is replaced by 1 and 2.
            LogDAL.addlog(new LogDATA(0, DateTime.Today, "/tmp/a.xlsx", "a.xlsx", 10, 1, 7, 2));
            LogDAL.addlog(new LogDATA(0, DateTime.Today, "/tmp/b.xlsx", "b.xlsx", 5, 0, 5, 0));
            List<LogDATA> logs = LogDAL.GetAllLog().OrderBy(l => l.logID).ToList();
            Assert.Equal(new[] { 1, 2 }, logs.Select(l => l.logID));
            Assert.InRange(logs[0].logTime, DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Equal("a.xlsx", logs[0].fileName);
            // The four counts come back in the order all, error, updated and failed.
            Assert.Equal(new[] { 10, 1, 7, 2 }, new[] { logs[0].allRecords, logs[0].errorRecords, logs[0].updatedRecords, logs[0].failedRecords });
        }

        // ---------------------------------------------------------------- users, permissions, licence

        [Fact]
        public void User_LogInAndChangePassword()
        {
            // The seeded users 1 and 2 are found by their name and password pair. A mismatched
            // pair finds nothing.
            Assert.Equal(1, UserDAL.GetAllUserID("admin", "admin").Single().UserID);
            Assert.Equal(2, UserDAL.GetAllUserID("client", "client").Single().UserID);
            Assert.Empty(UserDAL.GetAllUserID("admin", "client"));

            // Sets a new password for user 1, after which the old pair no longer logs in.
            UserDAL.EditUser(new UserDATA(1, "admin", "s3cret", "s3cret"));
            Assert.Empty(UserDAL.GetAllUserID("admin", "admin"));
            Assert.Equal(1, UserDAL.GetAllUserID("admin", "s3cret").Single().UserID);
            // GetAllUser returns the stored password in PasswordNew, and user 2's is unaffected by
            // the edit of user 1.
            Assert.Equal("client", UserDAL.GetAllUser().Single(u => u.UserID == 2).PasswordNew);
        }

        [Fact]
        public void Permissions_EditAndRead()
        {
            // Nineteen seeded permission rows, ids 1 to 19, all with both permissions off.
            List<SettingUserDATA> all = SettingUserDAL.GetAllSettingUser();
            Assert.Equal(Enumerable.Range(1, 19), all.Select(s => s.SetID).OrderBy(i => i));
            Assert.All(all, s => Assert.False(s.ShowPermission || s.UpdatePermission));

            List<SettingUserDATA> edit = all.Where(s => s.SetID == 3 || s.SetID == 16).OrderBy(s => s.SetID).ToList();
            edit[0].ShowPermission = true;
            edit[0].UpdatePermission = true;
            edit[1].ShowPermission = true;
            // Only the rows passed are written. Row 3 gets both permissions and row 16 only Show.
            SettingUserDAL.EditSettingUser(edit);
            all = SettingUserDAL.GetAllSettingUser();
            Assert.Equal(new[] { 3, 16 }, all.Where(s => s.ShowPermission).Select(s => s.SetID).OrderBy(i => i));
            Assert.Equal(new[] { 3 }, all.Where(s => s.UpdatePermission).Select(s => s.SetID));
            // NameForm is read back unchanged by the permission edit.
            Assert.Equal("کاربران", all.Single(s => s.SetID == 16).NameForm);
        }

        [Fact]
        public void Licence_ReadAndEdit()
        {
            // The shipped database holds one licence row with id 1 in trial mode.
            LicenceDATA licence = LicenceDAL.GetAllLicence().Single();
            Assert.Equal(1, licence.ID);
            Assert.True(licence.TypeUseTrial);
            licence.TypeUseTrial = false;
            licence.CountUse = 5;
            licence.CountLicenceUse = 100;
            // The trial flag and both counters are stored by the edit.
            LicenceDAL.EditLicence(licence);
            licence = LicenceDAL.GetAllLicence().Single();
            Assert.False(licence.TypeUseTrial);
            Assert.Equal(5, licence.CountUse);
            Assert.Equal(100, licence.CountLicenceUse);
        }

        // ---------------------------------------------------------------- property policies and reminders

        static BimeeShodeDATA_tb Property(int mokhatab, string number, int bimee, int state)
        {
            // The id comes from GetMaxId() + 1 when the builder runs, so building before the add
            // yields 1. The start time carries 10:00, but the add test reads back only the date.
            return new BimeeShodeDATA_tb(BimeeShodeDAL.GetMaxId() + 1, number, mokhatab, bimee, state, Registered, 1500000, "منزل",
                new DateTime(2020, 2, 1, 10, 0, 0), new DateTime(2021, 2, 1), "پرداخت شده");
        }

        [Fact]
        public void PropertyPolicy_AddEditDelete()
        {
            // The add goes through BimeeBIZ so its required-field checks run.
            BimeeBIZ.AddBimee(Property(1, "P-1", 2, 1));
            BimeeShodeDATA_tb saved = BimeeShodeDAL.GetAllBimeeShode().Single();
            Assert.Equal(1, saved.IDAutonum);
            Assert.Equal("P-1", saved.BimeeShodeID);
            Assert.Equal(2, saved.BimeeID);
            Assert.Equal(1500000, saved.MoneyCost);
            Assert.Equal("منزل", saved.Tozihat);
            Assert.Equal(Registered, saved.DateTimeRegister);
            Assert.Equal(new DateTime(2020, 2, 1), saved.StartDateInsurance);
            Assert.Equal(new DateTime(2021, 2, 1), saved.EndDateInsurance);

            saved.StateCostID = 2;
            saved.MoneyCost = 2000000;
            saved.StateInstallments = "اقساطی";
            // The edit stores the new payment state, amount and instalment text.
            BimeeBIZ.EditBimee(saved);
            saved = BimeeShodeDAL.GetAllBimeeShode().Single();
            Assert.Equal(2, saved.StateCostID);
            Assert.Equal(2000000, saved.MoneyCost);
            Assert.Equal("اقساطی", saved.StateInstallments);

            // Deletion is by the IDAutonum value.
            BimeeShodeDAL.DeleteBimeeShode(1);
            Assert.Empty(BimeeShodeDAL.GetAllBimeeShode());
        }

        /// <summary>
        /// A -1 for the contact, the policy type or the payment method counts as missing, as does
        /// an empty number. The ParamName for the number ends in a space and must match exactly.
        /// </summary>
        [Theory]
        [InlineData(-1, "P-1", 2, 1, "نام و نام خانوادگی")]
        [InlineData(1, "", 2, 1, "شماره بیمه نامه ")]
        [InlineData(1, "P-1", -1, 1, "نوع بیمه")]
        [InlineData(1, "P-1", 2, -1, "روش پرداخت")]
        public void PropertyPolicy_Incomplete_IsRefused(int mokhatab, string number, int bimee, int state, string field)
        {
            ArgumentNullException ex = Assert.Throws<ArgumentNullException>(() => BimeeBIZ.AddBimee(Property(mokhatab, number, bimee, state)));
            Assert.Equal(field, ex.ParamName);
            // A refused policy writes nothing.
            Assert.Empty(BimeeShodeDAL.GetAllBimeeShode());
        }

        [Fact]
        public void Reminder_AddEditRemove()
        {
            // Keyed by a new Guid. The 7 is the value GetAllRemidner filters on.
            Rem_Appointment_tb reminder = new Rem_Appointment_tb(Guid.NewGuid(), "تمدید بیمه", new DateTime(2021, 5, 1, 9, 0, 0),
                new DateTime(2021, 5, 1, 10, 0, 0), null, null, null, "تماس با مشتری", 1, false, "", 7, Registered, null);
            AppointmentBIZ.AddAppointment(reminder);
            Rem_Appointment_tb saved = AppointmentDAL.GetAllRemidner(7).Single();
            Assert.Equal(reminder.AppID, saved.AppID);
            Assert.Equal("تمدید بیمه", saved.Title);
            Assert.Equal(new DateTime(2021, 5, 1, 10, 0, 0), saved.EndDate);
            Assert.False(saved.Dismissed);
            // A different filter value returns none of these reminders.
            Assert.Empty(AppointmentDAL.GetAllRemidner(8));

            reminder.Title = "تمدید بیمه عمر";
            reminder.Dismissed = true;
            // The edit stores both the new title and the dismissed flag.
            AppointmentBIZ.EditAppointment(reminder);
            saved = AppointmentDAL.GetAllRemidner(7).Single();
            Assert.Equal("تمدید بیمه عمر", saved.Title);
            Assert.True(saved.Dismissed);

            reminder.Title = "  ";
            // A title of spaces only is refused on edit with its own ParamName.
            Assert.Equal("عنوان یادآور", Assert.Throws<ArgumentNullException>(() => AppointmentBIZ.EditAppointment(reminder)).ParamName);
            // Removal is by AppID.
            AppointmentBIZ.RemoveAppointment(reminder.AppID);
            Assert.Empty(AppointmentDAL.GetAllRemidner(7));
        }

        // ---------------------------------------------------------------- SMS settings

        [Fact]
        public void PaymentDelaySms_Edit()
        {
            // Four seeded rows with ids 1 to 4. After the edit only id 2 is enabled, so none start
            // enabled.
            List<SmsPayDelayDATA> all = SmsPayDelayDAL.GetAllSmsPayDelay();
            Assert.Equal(new[] { 1, 2, 3, 4 }, all.Select(p => p.PaymentID).OrderBy(i => i));
            SmsPayDelayDATA quarterly = all.Single(p => p.PaymentID == 2);
            quarterly.EnableSms = true;
            quarterly.DayDelayed = 10;
            quarterly.TextSms = "قسط سه ماهه پرداخت نشده است.";
            // Edits one row by its PaymentID, storing the flag, the day count and the text.
            SmsPayDelayDAL.EditSmsPayDelay(quarterly);
            all = SmsPayDelayDAL.GetAllSmsPayDelay();
            SmsPayDelayDATA saved = all.Single(p => p.PaymentID == 2);
            Assert.True(saved.EnableSms);
            Assert.Equal(10, saved.DayDelayed);
            Assert.Equal("قسط سه ماهه پرداخت نشده است.", saved.TextSms);
            Assert.Equal(new[] { 2 }, all.Where(p => p.EnableSms).Select(p => p.PaymentID));
        }

        [Fact]
        public void AutoReplyText_Edit()
        {
            // The shipped database holds a single auto-reply row with id 1, whose text the edit
            // replaces.
            AutoSendSmsDATA reply = AutoSendSmsDAL.GetAllAutoSms().Single();
            Assert.Equal(1, reply.AutoSmsID);
            reply.TextSms = "با تشکر، پیام شما رسید.";
            AutoSendSmsDAL.EditAutoSms(reply);
            Assert.Equal("با تشکر، پیام شما رسید.", AutoSendSmsDAL.GetAllAutoSms().Single().TextSms);
        }
    }
}
