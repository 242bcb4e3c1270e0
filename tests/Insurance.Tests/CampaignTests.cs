/*
 * Drives the SMS campaign screens and the occasion templates through their real forms, and checks
 * the results against a freshly reset database. The constructor resets the database, logs in and
 * adds three contacts. Each test then opens the campaigns list from the main window and fills
 * AddTimerSms controls by name through the Ui helpers. It clicks handlers by name and checks both
 * the rows the DAL classes return and what the grids show. PickContacts plays the user's recipient
 * choice, Ui.Status reads the status text the forms write their messages to, and Dispose closes
 * every form so the next test starts clean.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DAL;
using DATA;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using UI;
using UI.form;
using UI.usercontrol;
using Xunit;

namespace Insurance.Tests
{
    /// <summary>
    /// SMS campaigns (TimerSms, AddTimerSms and its recipient picker AddMokhatabGroup) and occasion
    /// templates (SMSDefault_fm, SmsOccasion_fm).
    /// </summary>
    [Collection("db")]
    public class CampaignTests : IDisposable
    {
        /// <summary>A fresh database, the main user logged in, three contacts (ids 1 to 3).</summary>
        readonly MainForm main;

        /// <summary>
        /// The reset must come first, because the login and the contact inserts below write into
        /// that database.
        /// </summary>
        public CampaignTests()
        {
            TestDb.Fresh();
            main = Ui.LogIn("admin", "admin");
            // Presets the message box answer to Yes, so the delete handlers' confirmations go
            // through without a user.
            RadMessageBox.Answer = DialogResult.Yes;
            // Ids 1 to 3 get mobiles 09120000001 to 09120000003 ("0912000000" + i), which the
            // first test reads back.
            for (int i = 1; i <= 3; i++)
                MokhatabDAL.AddMokhatab(new MokhatabDATA(i, "نام" + i, "فامیل" + i, "", "", null, "", "", "", "", "0912000000" + i, "", "", "", "", DateTime.Now, true));
        }

        /// <summary>Closes every window a test left open, so that later tests find only their own.</summary>
        public void Dispose()
        {
            // ToList takes a snapshot first, because disposing a form removes it from
            // Application.OpenForms and changing a collection while enumerating it throws.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            main.Dispose();
        }

        /// <summary>The campaigns screen, opened from the main window's menu row 8.</summary>
        TimerSms OpenCampaigns()
        {
            main.Show();
            // The cast throws InvalidCastException if menu row 8 ever opens a different screen.
            return (TimerSms)main.OpenScreen(8);
        }

        /// <summary>The recipient picker as AddTimerSms opens it; checks the given contacts and confirms.</summary>
        static void PickContacts(AddTimerSms form, List<MokhatabDATA> current, params int[] ids)
        {
            // The picker gets the form and the current recipient list, so an edit can start from
            // the recipients already saved.
            AddMokhatabGroup picker = new AddMokhatabGroup(form, current);
            picker.Show();
            CheckedListBox list = Ui.Get<CheckedListBox>(picker, "chkContacts");
            // Every item is set explicitly, checked or unchecked, so a recipient passed in through
            // current is dropped unless it is in ids; for example, current {1,2} with ids {2,3}
            // leaves only 2 and 3 checked.
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, ids.Contains(((MokhatabDATA)list.Items[i]).mokhatabID));
            Ui.Click(picker, "btnOK_Click");
            // A disposed picker shows that OK accepted the choice; on failure the status text
            // becomes the assertion message.
            Assert.True(picker.IsDisposed, Ui.Status());
        }

        static void Text(object form, string field, string text)
        {
            Ui.Get<TextBox>(form, field).Text = text;
        }

        /// <summary>Fills a one-time SMS due tomorrow at 10:30 to the given contacts and saves it.</summary>
        static AddTimerSms SaveOneTime(TimerSms timer, string title, params int[] ids)
        {
            // Nothing here asserts success: the returned form is disposed when the save went
            // through and still open when it was refused, and callers check which.
            AddTimerSms form = new AddTimerSms(timer);
            form.Show();
            PickContacts(form, new List<MokhatabDATA>(), ids);
            Text(form, "txtTitleSms", title);
            Text(form, "txtMessage", "متن " + title);
            Ui.Get<RadDateTimePicker>(form, "SendDate").Value = DateTime.Today.AddDays(1);
            // AddHours(10.5) is 10:30 today, and only its time of day counts: the first test
            // expects the send at tomorrow 10:30.
            Ui.Get<RadTimePicker>(form, "tpSendtTime").Value = DateTime.Today.AddHours(10.5);
            Ui.Click(form, "btnSaveTimer_Click");
            return form;
        }

        static List<SmsDATA> Listed(TimerSms timer)
        {
            // Reads the objects bound to the campaign grid, so the checks see exactly what the
            // list displays.
            return Ui.Get<DataGridView>(timer, "gvTimerSmsList").Rows.Cast<DataGridViewRow>()
                .Select(r => (SmsDATA)r.DataBoundItem).ToList();
        }

        [Fact]
        public void OneTimeSmsToTwoContactsIsSavedAndListed()
        {
            TimerSms timer = OpenCampaigns();
            AddTimerSms form = SaveOneTime(timer, "یادآوری", 1, 2);

            Assert.True(form.IsDisposed, Ui.Status());
            // Single fails if the save wrote no campaign or more than one.
            SmsDATA sms = DALSms.GetAllSms().Single();
            Assert.Equal("یادآوری", sms.Title);
            Assert.Equal(5, sms.TypeSendID);
            Assert.Equal(new[] { 1, 2 }, SmsMokhatabDAL.GetAllSmsMokhatab(sms.SmsID).Select(s => s.MokhatabID).OrderBy(i => i));
            // Filtering by SmsID and ordering by contact id makes the mobile comparison below
            // independent of the order the rows were inserted in.
            List<SmallTimerDATA> rows = SmallTimerDAL.GetAllSmallTimer().Where(r => r.SmsID == sms.SmsID).OrderBy(r => r.MokhatabID).ToList();
            Assert.Equal(new[] { "09120000001", "09120000002" }, rows.Select(r => r.Mobile));
            Assert.All(rows, r => Assert.Equal(DateTime.Today.AddDays(1).AddHours(10.5), r.DateTimeTimerSend));
            // Each recipient gets one send row, carrying that contact's mobile, the combined date
            // and time, and state 1.
            Assert.All(rows, r => Assert.Equal(1, r.StateSendID));
            // The open campaign list shows the new campaign without being reopened.
            Assert.Equal(sms.SmsID, Listed(timer).Single().SmsID);
            Assert.Contains("با موفقیت ثبت شد", Ui.Status());
        }

        [Fact]
        public void MonthlySmsOverAYearPreviewsOneSendRowAMonth()
        {
            PersianCalendar pc = new PersianCalendar();
            // Walks forward to the first day after today that is day 5 of a Persian month; if
            // today is day 5, that is day 5 of next month. Day 5 exists in every Persian month, so
            // adding months never clips the day.
            DateTime start = DateTime.Today.AddDays(1);
            while (pc.GetDayOfMonth(start) != 5) start = start.AddDays(1);

            AddTimerSms form = new AddTimerSms(OpenCampaigns());
            form.Show();
            PickContacts(form, new List<MokhatabDATA>(), 1);
            Text(form, "txtTitleSms", "قسط");
            Text(form, "txtMessage", "قسط این ماه");
            // With the count option, an interval of 1, type value 3 and a term of 1, the end date
            // must come out one Gregorian year after the start.
            Ui.Get<RadRadioButton>(form, "countSend").IsChecked = true;
            Text(form, "txtEverytime", "1");
            Ui.Get<ComboBox>(form, "cboTypeSendTitle").SelectedValue = 3;
            Ui.Get<RadDateTimePicker>(form, "StartDate").Value = start;
            Ui.Get<RadSpinEditor>(form, "txtTermSms").Text = "1";
            Assert.Equal(start.AddYears(1).Date, Ui.Get<RadDateTimePicker>(form, "EndDate").Value.Date);

            RadPageView pages = Ui.Get<RadPageView>(form, "rpvSms");
            // Switching to the preview tab fills gvSmallSend; the assertions below rely on the tab
            // change to build it.
            pages.SelectedTab = Ui.Get<RadPageViewPage>(form, "tbSmallSend");

            List<DateTime> sends = Ui.Get<DataGridView>(form, "gvSmallSend").Rows.Cast<DataGridViewRow>()
                .Select(r => ((SmallTimerDATA)r.DataBoundItem).DateTimeTimerSend).ToList();
            // A Persian year is 365 or 366 days, so start plus 12 Persian months can fall just
            // before or just after start plus one Gregorian year, and a 13th row may or may not
            // fit.
            Assert.InRange(sends.Count, 12, 13);
            // Row i must fall on start plus i Persian months; only the date is compared, not the
            // time.
            for (int i = 0; i < sends.Count; i++)
                Assert.Equal(pc.AddMonths(start, i).Date, sends[i].Date);

            // An interval of 0 never reaches the end date: the preview and the save refuse it.
            Text(form, "txtEverytime", "0");
            // Going back to page 0 first makes the next assignment a real tab change, so the
            // preview runs again with the interval of 0.
            pages.SelectedIndex = 0;
            pages.SelectedTab = Ui.Get<RadPageViewPage>(form, "tbSmallSend");
            Assert.Contains("نحوه ارسال وارد شود.", Ui.Status());
            Ui.Click(form, "btnSaveTimer_Click");
            Assert.Contains("نحوه ارسال وارد شود.", Ui.Status());
            Assert.Empty(DALSms.GetAllSms());
        }

        [Fact]
        public void RecipientSearchFiltersAndItsClearButtonKeepsTheMessage()
        {
            AddTimerSms form = new AddTimerSms(OpenCampaigns());
            form.Show();
            PickContacts(form, new List<MokhatabDATA>(), 1, 2);
            Text(form, "txtMessage", "متن");
            DataGridView recipients = Ui.Get<DataGridView>(form, "gvMokhatabSms");

            // Typing contact 2's full mobile number narrows the recipient grid to that one
            // contact.
            Text(form, "txtMobile", "09120000002");
            Assert.Equal(new[] { 2 }, recipients.Rows.Cast<DataGridViewRow>().Select(r => ((MokhatabDATA)r.DataBoundItem).mokhatabID));
            // The clear button restores both recipients and leaves the message untouched.
            Ui.Click(form, "btnClean_Click_1");
            Assert.Equal(2, recipients.Rows.Count);
            Assert.Equal("متن", Ui.Get<TextBox>(form, "txtMessage").Text);
        }

        [Fact]
        public void OneTimePreviewShowsTheSendTimeAndFollowsChanges()
        {
            AddTimerSms form = new AddTimerSms(OpenCampaigns());
            form.Show();
            PickContacts(form, new List<MokhatabDATA>(), 1, 2);
            // Sets the time to 8:00 once; each pass below changes only the date.
            Ui.Get<RadTimePicker>(form, "tpSendtTime").Value = DateTime.Today.AddHours(8);
            RadPageView pages = Ui.Get<RadPageView>(form, "rpvSms");
            DataGridView grid = Ui.Get<DataGridView>(form, "gvSmallSend");

            // Two different dates show that the preview is rebuilt on each visit rather than kept
            // from the first.
            foreach (int days in new[] { 3, 4 })
            {
                pages.SelectedIndex = 0;
                Ui.Get<RadDateTimePicker>(form, "SendDate").Value = DateTime.Today.AddDays(days);
                pages.SelectedTab = Ui.Get<RadPageViewPage>(form, "tbSmallSend");
                // One row per recipient, both at the chosen date plus 8 hours.
                Assert.Equal(new[] { DateTime.Today.AddDays(days).AddHours(8), DateTime.Today.AddDays(days).AddHours(8) },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => ((SmallTimerDATA)r.DataBoundItem).DateTimeTimerSend));
            }
        }

        [Fact]
        public void CampaignIsEditedAndDeleted()
        {
            TimerSms timer = OpenCampaigns();
            SaveOneTime(timer, "اول", 1, 2);
            SmsDATA sms = Listed(timer).Single();

            // The two-argument constructor opens the saved campaign for editing.
            AddTimerSms edit = new AddTimerSms(timer, sms);
            edit.Show();
            Text(edit, "txtTitleSms", "دوم");
            // Passing the form's own smsmokhatabs list starts the picker with recipients 1 and 2,
            // which the ids then replace with 2 and 3.
            PickContacts(edit, Ui.Get<List<MokhatabDATA>>(edit, "smsmokhatabs"), 2, 3);
            Ui.Click(edit, "btnSaveTimer_Click");

            Assert.True(edit.IsDisposed, Ui.Status());
            Assert.Equal("دوم", DALSms.GetAllSms().Single().Title);
            Assert.Equal("دوم", Listed(timer).Single().Title);
            Assert.Equal(new[] { 2, 3 }, SmsMokhatabDAL.GetAllSmsMokhatab(sms.SmsID).Select(s => s.MokhatabID).OrderBy(i => i));
            // No SmsID filter is needed with one campaign; the send row for contact 1 must be gone
            // after the edit.
            Assert.Equal(new[] { 2, 3 }, SmallTimerDAL.GetAllSmallTimer().Select(r => r.MokhatabID).OrderBy(i => i));

            // Deletes the list's only row, confirmed through the preset Yes, and must remove the
            // campaign's recipient and send rows too.
            Ui.Click(timer, "btnDeleteSmsTimer_Click_1");
            Assert.Empty(DALSms.GetAllSms());
            Assert.Empty(Listed(timer));
            Assert.Empty(SmsMokhatabDAL.GetAllSmsMokhatab(sms.SmsID));
            Assert.Empty(SmallTimerDAL.GetAllSmallTimer());
        }

        [Fact]
        public void SmsWithoutTitleIsRefused()
        {
            // An empty title with valid recipients and date isolates the title check.
            AddTimerSms form = SaveOneTime(OpenCampaigns(), "", 1);

            Assert.False(form.IsDisposed);
            Assert.Contains("عنوان پیامک را وارد کنید.", Ui.Status());
            Assert.Empty(DALSms.GetAllSms());
        }

        [Fact]
        public void TemplateIsAddedEditedUsedAndDeleted()
        {
            // Built without a target form, the templates window manages templates; at 243 it is
            // built with an AddTimerSms and picks for it instead.
            SMSDefault_fm templates = new SMSDefault_fm();
            templates.Show();
            DataGridView grid = Ui.Get<DataGridView>(templates, "gvSmsDefault");

            SmsOccasion_fm add = new SmsOccasion_fm(templates);
            Text(add, "txtTitle", "نوروز");
            Text(add, "txtMessage", "نوروز مبارک");
            Text(add, "txtComment", "عید");
            Ui.Click(add, "btnSave_Click");
            // The grid is checked only after the load handler runs again, so that call is what
            // reloads it after the add dialog saves.
            Ui.Click(templates, "SMSDefault_fm_Load");
            Assert.Equal("نوروز مبارک", SmsDefaultDAL.GetAllSmsDefault().Single().Message);
            Assert.Equal(1, grid.Rows.Count);

            // The edit dialog takes the template bound to the selected row.
            SmsOccasion_fm edit = new SmsOccasion_fm(templates, (SmsDefaultDATA)grid.SelectedRows[0].DataBoundItem);
            Assert.Equal("نوروز", Ui.Get<TextBox>(edit, "txtTitle").Text);
            Text(edit, "txtMessage", "سال نو مبارک");
            Ui.Click(edit, "btnSave_Click");
            Ui.Click(templates, "SMSDefault_fm_Load");
            Assert.Equal("سال نو مبارک", SmsDefaultDAL.GetAllSmsDefault().Single().Message);

            AddTimerSms sms = new AddTimerSms(OpenCampaigns());
            sms.Show();
            SMSDefault_fm pick = new SMSDefault_fm(sms);
            pick.Show();
            // Selecting copies the selected template's title and message into the SMS form and
            // closes the picker.
            Ui.Click(pick, "btnselect_Click");
            Assert.True(pick.IsDisposed);
            Assert.Equal("نوروز", Ui.Get<TextBox>(sms, "txtTitleSms").Text);
            Assert.Equal("سال نو مبارک", Ui.Get<TextBox>(sms, "txtMessage").Text);

            // Deletes the row still selected in the management window, which is the edited
            // template.
            Ui.Click(templates, "btnDeleteSms_Click");
            Assert.Empty(SmsDefaultDAL.GetAllSmsDefault());
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void EarlierSmsIsCopiedIntoANewOne()
        {
            TimerSms timer = OpenCampaigns();
            // SaveOneTime sets the message to "متن " + title, which is the text checked at the
            // end.
            SaveOneTime(timer, "قبلی", 1);
            AddTimerSms sms = new AddTimerSms(timer);
            sms.Show();
            SMSDefault_fm pick = new SMSDefault_fm(sms);
            pick.Show();
            Ui.Get<RadPageView>(pick, "rpvDefaultSms").SelectedTab = pick.tbSendSms;
            // The tab hosts a TimerSms in picking mode; its add button is hidden there.
            TimerSms earlier = pick.tbSendSms.Controls.OfType<TimerSms>().Single();
            Assert.False(earlier.btnAddSmsTimer.Visible);

            // Selecting the earlier campaign copies its title and message into the new SMS and
            // closes the picker.
            Ui.Click(earlier, "btnselect_Click");
            Assert.True(pick.IsDisposed);
            Assert.Equal("قبلی", Ui.Get<TextBox>(sms, "txtTitleSms").Text);
            Assert.Equal("متن قبلی", Ui.Get<TextBox>(sms, "txtMessage").Text);
        }

        [Fact]
        public void TemplateWithoutTextIsRefused()
        {
            SMSDefault_fm templates = new SMSDefault_fm();
            templates.Show();
            SmsOccasion_fm add = new SmsOccasion_fm(templates);
            add.Show();
            Text(add, "txtTitle", "نوروز");
            // A title without message text isolates the message check; the dialog stays open and
            // nothing is written.
            Ui.Click(add, "btnSave_Click");

            Assert.False(add.IsDisposed);
            Assert.Contains("متن پیامک را وارد کنید.", Ui.Status());
            Assert.Empty(SmsDefaultDAL.GetAllSmsDefault());
        }

        [Fact]
        public void PickerAddsAGroupsMembers()
        {
            // Creates group 1 with contacts 1 and 3 as members.
            BIZ.Classes.TransactionGoupBIZ.transactionAdd(new GroupDATA(1, "همکاران", "", DateTime.Now), new List<int> { 1, 3 });
            AddTimerSms form = new AddTimerSms(OpenCampaigns());
            form.Show();
            AddMokhatabGroup picker = new AddMokhatabGroup(form, new List<MokhatabDATA>());
            picker.Show();
            // With only this group present, adding a group and confirming must leave exactly its
            // members, in id order.
            Ui.Click(picker, "btnAddGroup_Click");
            Ui.Click(picker, "btnOK_Click");

            DataGridView recipients = Ui.Get<DataGridView>(form, "gvMokhatabSms");
            Assert.Equal(new[] { 1, 3 }, recipients.Rows.Cast<DataGridViewRow>().Select(r => ((MokhatabDATA)r.DataBoundItem).mokhatabID));
        }
    }
}
