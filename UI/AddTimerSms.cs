/*
 * Provides the dialog that creates or edits a scheduled SMS, lets the user pick its recipients and
 * previews the send rows that saving would produce. A null sms selects add mode and a non-null one
 * selects edit mode, and Load, save and the preview tab all branch on it. Load fills Contacts and
 * smsmokhatabs, which the search boxes, the picker button and editing read afterwards. A one-time
 * send gives one row per recipient. A periodic send first fills listDay through one of the repeat
 * methods, then gives one row per recipient per date in sendRows. Save hands the record to SmsBIZ
 * and TransactionSmsBIZ, then tells the owning TimerSms list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DATA;
using BIZ;
using BIZ.Classes;
using DAL;
using Telerik.WinControls;
using System.Globalization;
using System.Data;
using UI.usercontrol;
using Telerik.WinControls.UI;

namespace UI
{
    public partial class AddTimerSms : RadForm
    {
        #region Variables

        private SmsDATA smsdefault;
        /// <summary>
        /// Owning list, if any. After a save it gets AddSms in add mode and EditSms in edit mode.
        /// </summary>
        private TimerSms contex = null;
        /// <summary>
        /// Null means add mode in Load, in save and in the preview tab. Otherwise it holds the
        /// record being edited, and its SmsID is stamped on every rebuilt row.
        /// </summary>
        private SmsDATA sms = null;
        List<SmsDATA> Smses = new List<SmsDATA>();
        /// <summary>
        /// Send dates produced by the repeat methods. Each method appends to this list, so save and
        /// preview clear it before expanding a schedule.
        /// </summary>
        List<DateTime> listDay = new List<DateTime>();
        /// <summary>
        /// Set in Load to wrap Contacts as the recipient grid's source. Search later replaces the
        /// grid's source with a filtered copy.
        /// </summary>
        BindingSource SmsSource = new BindingSource();

        /// <summary>
        /// Recipients stored for sms as Load read them. In edit mode they are compared with
        /// newsmsmokhatabs to work out which IDs to remove and which to add.
        /// </summary>
        private List<MokhatabDATA> smsmokhatabs = null;
        /// <summary>
        /// Recipients chosen in this session, either by the picker or from a caller's record in
        /// Load. Add mode builds its rows only from this list.
        /// </summary>
        List<MokhatabDATA> newsmsmokhatabs = new List<MokhatabDATA>();
        BindingSource smsmokhatabsource = new BindingSource();

        /// <summary>
        /// Set only by the constructor that takes saved recipient rows.
        /// </summary>
        List<SmsMokhatabDATA> smsMokhatabRows = null;
        /// <summary>
        /// Rows built by save and by the preview tab: one per recipient for a one-time send, or one
        /// per recipient per listDay entry for a periodic send. The preview grid is bound to this
        /// list.
        /// </summary>
        List<SmallTimerDATA> sendRows = new List<SmallTimerDATA>();
        List<SmallTimerDATA> smaltimeres = new List<SmallTimerDATA>();
        List<SmallTimerDATA> newsmallTimers = new List<SmallTimerDATA>();
        List<MokhatabDATA> persons = null;
        /// <summary>
        /// The recipients the grid searches over. Edit mode builds its rows from this list, not
        /// from newsmsmokhatabs.
        /// </summary>
        List<MokhatabDATA> Contacts = null;

        /// <summary>
        /// Each caller and record pair below is set by one constructor. Load uses the record to
        /// preselect a single recipient.
        /// </summary>
        private usercontrol.uc_ReceiveSms contexReceiveSms = null;
        private RecieveSmsDATA recieveSms = null;

        private usercontrol.PersonUC contexPersonUc = null;
        private InsuranceLifeDATA insuranceLifeData = null;

        private usercontrol.BimeeList contexBimeeList = null;
        private BimeeShodeDATA_tb bimeeShodeData = null;

        private MokhatabList contexContact = null;
        private MokhatabDATA contactData = null;

        public List<SmsMokhatabDATA> smsdelete = new List<SmsMokhatabDATA>();
        #endregion

        /// <summary>
        /// Add mode with no owning list and no preselected recipient, so nothing is told after
        /// saving.
        /// </summary>
        public AddTimerSms()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load looks up the contact whose mokhatabID matches contactData and makes it the only
        /// recipient.
        /// </summary>
        public AddTimerSms(MokhatabList contexContact, MokhatabDATA contactData)
        {
            InitializeComponent();
            this.contexContact = contexContact;
            this.contactData = contactData;
        }

        /// <summary>
        /// Load makes the contact whose mobile1 equals the received message's Mobile the only
        /// recipient.
        /// </summary>
        public AddTimerSms(UI.usercontrol.uc_ReceiveSms contexReceiveSms, RecieveSmsDATA recieveSms)
        {
            InitializeComponent();
            this.contexReceiveSms = contexReceiveSms;
            this.recieveSms = recieveSms;
        }

        /// <summary>
        /// Load matches the record's PersonID against mokhatabID to choose the single recipient.
        /// </summary>
        public AddTimerSms(usercontrol.PersonUC contexPersonUc, InsuranceLifeDATA insuranceLife)
        {
            InitializeComponent();
            this.contexPersonUc = contexPersonUc;
            insuranceLifeData = insuranceLife;
        }

        /// <summary>
        /// Load matches the record's MokhatabID to choose the single recipient.
        /// </summary>
        public AddTimerSms(usercontrol.BimeeList contexBimeeList, BimeeShodeDATA_tb bimeeShodeData)
        {
            InitializeComponent();
            this.contexBimeeList = contexBimeeList;
            this.bimeeShodeData = bimeeShodeData;
        }

        /// <summary>
        /// Add mode that reports the new record to the given list.
        /// </summary>
        public AddTimerSms(TimerSms contex)
        {
            InitializeComponent();
            this.contex = contex;
        }

        /// <summary>
        /// Edit mode. An empty EverytimeSend marks a one-time send, because save writes "" there
        /// for one-time records. Checking a radio also raises its toggle handler, which enables the
        /// same groups set explicitly here.
        /// </summary>
        public AddTimerSms(TimerSms contex, SmsDATA sms)
        {

            InitializeComponent();


            this.contex = contex;
            this.sms = sms;
            if (sms.EverytimeSend == "")
            {
                oneSend.IsChecked = true;
                gbTimerPeriod.Enabled = false;
                gbTimerNow.Enabled = true;
            }
            else
            {
                countSend.IsChecked = true;
                gbTimerPeriod.Enabled = true;
                gbTimerNow.Enabled = false;
            }

        }
        /// <summary>
        /// Edit mode that leaves the radios to Load, which checks oneSend only when TypeSendID is
        /// 5. Otherwise neither radio is checked and Isvalid refuses to save until one is picked.
        /// </summary>
        public AddTimerSms(TimerSms contex, List<SmsMokhatabDATA> smsMokhatabRows, SmsDATA sms)
        {
            InitializeComponent();
            this.contex = contex;
            this.smsMokhatabRows = smsMokhatabRows;
            this.sms = sms;
        }

        /// <summary>
        /// Replaces the recipients chosen in the picker. Contacts is refilled in place because
        /// SmsSource is bound to that list instance, and the grid then shows them through the
        /// search boxes. smsmokhatabs is left as loaded, so edits still compare against the saved
        /// recipients.
        /// </summary>
        public void AddSmsMokhatab(List<MokhatabDATA> newSmsMokhatab)
        {
            newsmsmokhatabs = newSmsMokhatab;
            Contacts.Clear();
            Contacts.AddRange(newSmsMokhatab);
            SmsSource.ResetBindings(false);
            Search();
        }

        /// <summary>
        /// Copies only title, message and comment from an earlier SMS and leaves the schedule and
        /// recipients alone. Setting txtMessage raises its TextChanged handler, which refreshes the
        /// character counter.
        /// </summary>
        public void AddEarlierSms(SmsDATA earlierSms)
        {
            txtTitleSms.Clear();
            txtMessage.Clear();
            txtCommentTimer.Clear();
            txtTitleSms.Text = earlierSms.Title;
            txtMessage.Text = earlierSms.Message;
            txtCommentTimer.Text = earlierSms.Comment;
        }
        /// <summary>
        /// Same as AddEarlierSms but taken from a ready-made template. The counter refreshes
        /// through txtMessage's TextChanged handler.
        /// </summary>
        public void AddSmsOccassion(SmsDefaultDATA smsOccassion)
        {
            txtTitleSms.Clear();
            txtMessage.Clear();
            txtCommentTimer.Clear();
            txtTitleSms.Text = smsOccassion.Title;
            txtMessage.Text = smsOccassion.Message;
            txtCommentTimer.Text = smsOccassion.Comment;

        }
        public void DeleteSmsMokhatab(SmsMokhatabDATA deleteSmsMokhatab)
        {
        }
        public void AddSmallTimer(SmallTimerDATA newsmallTimer)
        {

            SmsSource.ResetBindings(false);
        }
        /// <summary>
        /// Appends one preview row to sendRows, which keeps growing until a caller clears it.
        /// </summary>
        public void AddSendRow(SmallTimerDATA newsmallTimer)
        {
            sendRows.Add(newsmallTimer);
            SmsSource.ResetBindings(false);
        }

        #region validation

        /// <summary>
        /// Returns true when the schedule can be saved. It shows the first failing rule on the
        /// status bar and returns false.
        /// </summary>
        private bool Isvalid()
        {
            try
            {



                // The time pickers supply only the time of day. The date comes from the matching
                // date picker.
                DateTime TimeSend = Convert.ToDateTime(tpSendtTime.Value);
                DateTime TimeStart = Convert.ToDateTime(tpStartTime.Value);
                // A one-time send is refused only when its date is today or earlier and its time
                // of day is earlier than now. For example, today at 09:00 fails when it is 10:00.
                if (SendDate.Value.Date.CompareTo(DateTime.Now.Date) <= 0 && TimeSend.TimeOfDay.CompareTo(DateTime.Now.TimeOfDay).Equals(-1))
                {
                    if (oneSend.IsChecked)
                        throw new ArgumentNullException("زمان ارسال نمی تواند از زمان فعلی کمتر باشد. ");
                }
                // Only emptiness is checked here. The repeat methods parse the number and refuse
                // values below 1 when the schedule is expanded.
                if (string.IsNullOrEmpty(txtEverytime.Text.Trim()))
                {
                    if (countSend.IsChecked)
                    {
                        txtEverytime.Focus();
                        throw new ArgumentNullException("نحوه ارسال وارد شود.");
                    }
                }
                // When neither send mode is chosen, the mode-specific rules above have let the
                // form through, so this rule catches it.
                if (!oneSend.IsChecked && !countSend.IsChecked)
                {
                    throw new ArgumentNullException("طریقه ی ارسال پیامک را مشخص کنید.");
                }
                // CompareTo returns 1 only when StartDate's date is after EndDate's, so equal
                // dates pass and give a one-day range.
                if (StartDate.Value.Date.CompareTo(EndDate.Value.Date).Equals(1))
                {
                    if (countSend.IsChecked)
                    {
                        throw new ArgumentNullException("زمان شروع از زمان پایان نمیتواند بزرگتر باشد.");
                    }
                }
                // Applies the send-time rule to the start of a periodic schedule: a start date of
                // today or earlier with a time of day earlier than now is refused.
                if (StartDate.Value.Date.CompareTo(DateTime.Now.Date) <= 0 &&
                    TimeStart.TimeOfDay.CompareTo(DateTime.Now.TimeOfDay).Equals(-1))
                {
                    if (countSend.IsChecked)
                        throw new ArgumentNullException("زمان ارسال از زمان فعلی نمی تواند کمتر باشد.");
                }
            }
            catch (ArgumentNullException ex)
            {
                // Each rule throws through the single-string ArgumentNullException constructor,
                // which puts the text in ParamName rather than Message, so it is read from
                // ParamName. Validation stops at the first failure.
                GlobalClass.statusBar.SetFailedMessage(ex.ParamName);
                return false;
            }
            return true;
        }



        #endregion


        private void AddTimerSms_Load(object sender, EventArgs e)
        {
            try
            {
                // Without this, binding would add a column for every property. The designer
                // columns bind through their DataPropertyName.
                gvMokhatabSms.AutoGenerateColumns = false;
                gvSmallSend.AutoGenerateColumns = false;
                // Turns the preview rows' StateSendID into a title: each cell value is looked up
                // against StateSendSmsID, and the matching Title is shown.
                var state = (DataGridViewComboBoxColumn)gvSmallSend.Columns["State"];
                state.DataSource = StateSendSmsDAL.GetAllStateSendSms();
                state.DisplayMember = "Title";
                state.ValueMember = "StateSendSmsID";
                try
                {
                    // A load failure is rethrown with a readable message. The outer catch then
                    // shows it and the rest of Load is skipped, including the recipient binding.
                    cboTypeSendTitle.DataSource = TypeSendDAL.GetAllTypeSend();
                }
                catch
                {
                    throw new Exception(
                        "بارگذاری اطلاعات نحوه ارسال پیامک انجام نشد.");
                }
                cboTypeSendTitle.DisplayMember = "Titletype";
                cboTypeSendTitle.ValueMember = "TypeSendID";
                // A new record starts as a one-time send. The toggle handler enables gbTimerNow
                // and disables gbTimerPeriod.
                if (sms == null)
                {
                    oneSend.IsChecked = true;
                }
                tpTimeRegister.Value = Convert.ToDateTime(MyDateBIZ.GetTime());
                // Setting StartDate raises StartDate_ValueChanged, which moves EndDate to
                // StartDate plus the term in years. EndDate is assigned afterwards so that it
                // starts on today as well.
                StartDate.Value = DateTime.Now;
                EndDate.Value = DateTime.Now;
                SendDate.Value = DateTime.Now;
                DateRegister.Value = DateTime.Now;

                // One culture instance is shared by the four date pickers, so they show and take
                // Persian calendar dates. The DateTime values themselves stay Gregorian.
                PersianCulture culture = new PersianCulture();
                DateRegister.Culture = SendDate.Culture = EndDate.Culture = StartDate.Culture = culture;
                tpStartTime.Value = Convert.ToDateTime(MyDateBIZ.GetTime());
                tpSendtTime.Value = Convert.ToDateTime(MyDateBIZ.GetTime());
                // Default allowed delay of 3 days for a new record. Edit mode overwrites it with
                // the stored SmsDelay below.
                txtDelayedSMS.Text = "3";
                if (sms != null)
                {
                    txtSmsID.Text = sms.SmsID.ToString();
                    txtCommentTimer.Text = sms.Comment;
                    txtMessage.Text = sms.Message;
                    txtTitleSms.Text = sms.Title;
                    txtEverytime.Text = sms.EverytimeSend;
                    cboTypeSendTitle.SelectedValue = sms.TypeSendID;
                    // Type 5 is the value save writes for one-time sends, so this restores the
                    // one-time mode of a stored record.
                    if (sms.TypeSendID == 5)
                    {
                        oneSend.IsChecked = true;
                    }
                    // Convert.ToDateTime on a null boxed value gives DateTime.MinValue, so a
                    // record without a register time shows midnight. The date picker is set only
                    // when a value exists.
                    tpTimeRegister.Value = Convert.ToDateTime(sms.DateTimeRegister);
                    if (sms.DateTimeRegister != null)
                        DateRegister.Value = sms.DateTimeRegister.Value;
                    // In edit mode the preview grid first shows the stored rows of this SMS. Every
                    // row is read, then filtered by comparing SmsID as text with the ID box.
                    gvSmallSend.DataSource =
                        (from w in SmallTimerDAL.GetAllSmallTimer() where w.SmsID.ToString().Equals(txtSmsID.Text.Trim()) select w)
                            .ToList();
                    // StartDate is set before EndDate because changing StartDate recomputes
                    // EndDate from the term. The stored end date therefore has to be written after
                    // it.
                    if (sms.StartDateTime != null) StartDate.Value = sms.StartDateTime.Value;
                    tpStartTime.Value = Convert.ToDateTime(sms.StartDateTime);
                    if (sms.EndDateTime != null) EndDate.Value = sms.EndDateTime.Value;
                    tpSendtTime.Value = Convert.ToDateTime(sms.DateTimeSend);
                    if (sms.DateTimeSend != null) SendDate.Value = sms.DateTimeSend.Value;
                    txtDelayedSMS.Text = sms.SmsDelay;
                    // The term is written last. A change of value raises txtTermSms_ValueChanged,
                    // which derives EndDate from StartDate again.
                    txtTermSms.Value = sms.TermDate;
                }
                var smsmokhatab = new SmsMokhatabDATA();
                if (smsmokhatab != null)
                {
                    // In add mode -1 is passed as the SMS ID to the recipient lookup.
                    int SmsID = sms == null ? -1 : sms.SmsID;
                    try
                    {
                        // smsmokhatabs and Contacts come from two separate runs of the same join,
                        // so they are distinct lists. Contacts backs the grid and its search and is
                        // refilled by AddSmsMokhatab. smsmokhatabs keeps the recipients as loaded,
                        // for the edit comparison.
                        smsmokhatabs = (from p in MokhatabDAL.GetAllMokhatab()
                                        join a in SmsMokhatabDAL.GetAllSmsMokhatab(SmsID) on p.mokhatabID equals
                                            a.MokhatabID
                                        select p).ToList();
                        Contacts = (from p in MokhatabDAL.GetAllMokhatab()
                                        join a in SmsMokhatabDAL.GetAllSmsMokhatab(SmsID) on p.mokhatabID equals
                                            a.MokhatabID
                                        select p).ToList();
                    }
                    catch
                    {
                        throw new Exception(
                            "بارگذاری اطلاعات مخاطبین پیامک انجام نشد.");
                    }

                    // The constructors set at most one caller record, and the branch for it
                    // replaces Contacts with a one-item list that is the same instance as
                    // newsmsmokhatabs. Single throws when no contact or several contacts match;
                    // the outer catch then shows the error and the grid is left unbound.
                    if (contactData != null)
                    {
                        var con = MokhatabDAL.GetAllMokhatab().Select(a => a);
                        var SingleCon = con.Single(s => s.mokhatabID.Equals(contactData.mokhatabID));
                        newsmsmokhatabs = new List<MokhatabDATA> { SingleCon };
                        Contacts = newsmsmokhatabs;
                    }
                    if (recieveSms != null)
                    {
                        var con = MokhatabDAL.GetAllMokhatab().Select(a => a);
                        var SingleCon = con.Single(s => s.mobile1.Equals(recieveSms.Mobile));
                        newsmsmokhatabs = new List<MokhatabDATA> { SingleCon };
                        Contacts = newsmsmokhatabs;
                    }
                    if (insuranceLifeData != null)
                    {
                        var con = MokhatabDAL.GetAllMokhatab().Select(a => a);
                        var SingleCon = con.Single(s => s.mokhatabID.Equals(insuranceLifeData.PersonID));
                        newsmsmokhatabs = new List<MokhatabDATA> { SingleCon };
                        Contacts = newsmsmokhatabs;
                    }
                    if (bimeeShodeData != null)
                    {
                        var con = MokhatabDAL.GetAllMokhatab().Select(a => a);
                        var SingleCon = con.Single(s => s.mokhatabID.Equals(bimeeShodeData.MokhatabID));
                        newsmsmokhatabs = new List<MokhatabDATA> { SingleCon };
                        Contacts = newsmsmokhatabs;
                    }
                    // The grid is bound through SmsSource so that AddSmsMokhatab can refill
                    // Contacts in place and reset the bindings.
                    SmsSource.DataSource = Contacts;
                    gvMokhatabSms.DataSource = SmsSource;
                }
            }
            catch (Exception ex)
            {
                // Any failure above ends Load early and is reported on the status bar. Fields set
                // before the failure keep their values.
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void cboTypeSendTitle_Enter(object sender, EventArgs e)
        {
        }

        private void cboTypeSendTitle_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the contact picker on the recipients chosen in this session if there are any.
        /// Otherwise it uses the loaded recipients, which are emptied first when the grid's list
        /// holds none (whatever the search boxes hide).
        /// </summary>
        private void btnAddMokhatabTimer_Click(object sender, EventArgs e)
        {
            try
            {
                if (newsmsmokhatabs.Count > 0)
                {
                    AddMokhatabGroup frm = new AddMokhatabGroup(this, newsmsmokhatabs);
                    // The picker is modal and receives this form along with the list it starts
                    // from. Code after ShowDialog runs once the picker closes.
                    frm.ShowDialog();
                }
                else
                {
                    if (Contacts.Count == 0)
                    {
                        smsmokhatabs.Clear();
                    }
                    AddMokhatabGroup frm = new AddMokhatabGroup(this, smsmokhatabs);
                    frm.ShowDialog();

                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        #region save repeat
        /// <summary>
        /// Appends to listDay every date from StartDate to EndDate inclusive, at the given day
        /// interval. Each date is computed from the start, not from the previous date. Example:
        /// interval 3 over a ten-day range gives offsets 0, 3, 6 and 9. Nothing is added when
        /// StartDate is after EndDate. An interval below 1 is refused.
        /// </summary>
        private void RepeatDaily()
        {

            var PersianCalendar = new PersianCalendar();
            DateTime startTime = Convert.ToDateTime(tpStartTime.Value);
            DateTime date = StartDate.Value;
            DateTime thisdt1 = StartDate.Value;
            DateTime endDate = EndDate.Value;
            // txtEverytime lets through only digits and backspace by key, and Isvalid rejects it
            // empty in repeating mode. Int32.Parse throws FormatException on other text, and an
            // interval below 1, which would never reach the end date, is refused; the caller's
            // catch reports either.
            var itration = Int32.Parse(txtEverytime.Text);
            if (itration < 1) throw new Exception("نحوه ارسال وارد شود.");
            int addday = 0;
            while (date.Date <= endDate.Date)
            {
                listDay.Add(date);
                addday = addday + itration;
                date = PersianCalendar.AddDays(thisdt1, addday);
            }
        }

        /// <summary>
        /// Appends dates every interval weeks from StartDate, each computed as StartDate plus 7 × k
        /// × interval days. Example: interval 2 over a 30-day range gives offsets 0, 14 and 28;
        /// offset 42 ends the loop. Intervals below 1 are refused.
        /// </summary>
        private void WeeklyRepeat()
        {
            var PersianCalendar = new PersianCalendar();
            DateTime startTime = Convert.ToDateTime(tpStartTime.Value);
            DateTime date = StartDate.Value;
            var itration = Int32.Parse(txtEverytime.Text);
            if (itration < 1) throw new Exception("نحوه ارسال وارد شود.");
            DateTime thisdt1 = StartDate.Value;
            DateTime endDate = EndDate.Value;


            int addday = 0;


            // The do-while adds StartDate before it tests the range. The start date is therefore
            // in the list even if EndDate comes earlier, which can happen in the preview tab
            // because that path does not run Isvalid.
            do
            {
                listDay.Add(date);
                addday = addday + itration;
                date = PersianCalendar.AddDays(thisdt1, 7 * addday);
            } while (date.Date <= endDate.Date);
        }

        /// <summary>
        /// Appends, every interval months, the dates whose Persian day of month equals the start's
        /// day. Each candidate is StartDate plus k × interval months, and only candidates inside
        /// StartDate..EndDate are kept.
        /// </summary>
        private void MonthlyRepeatPerNumberDayOfMonth()
        {
            DateTime startTime = Convert.ToDateTime(tpStartTime.Value);
            PersianCalendar PersianCalendar = new PersianCalendar();
            // d is the Persian day of month of the start date, and every kept date must land on
            // this same day.
            int d = PersianCalendar.GetDayOfMonth(StartDate.Value);
            DateTime date = StartDate.Value;
            DateTime thisdt1 = StartDate.Value;
            DateTime endDate = EndDate.Value;


            var itration = Int32.Parse(txtEverytime.Text);
            if (itration < 1) throw new Exception("نحوه ارسال وارد شود.");
            int addmonth = 0;
            // In the Persian calendar, months 1 to 6 have 31 days, months 7 to 11 have 30, and
            // month 12 has 29, or 30 in a leap year. These loops test the start date against those
            // lengths for days 30 and 31.
            while (PersianCalendar.GetMonth(date) == 12 && d == 30 && !PersianCalendar.IsLeapYear(PersianCalendar.GetYear(date)))
            {
                addmonth = itration + addmonth;
                date = PersianCalendar.AddMonths(thisdt1, addmonth);
            }
            while (PersianCalendar.GetMonth(date) > 6 && d == 31)
            {
                addmonth = itration + addmonth;
                date = PersianCalendar.AddMonths(thisdt1, addmonth);
            }

            do
            {
                // AddMonths moves to the last valid day when the target month is shorter. Such
                // dates fail the day check and are skipped. Example: start on day 31 of month 1,
                // interval 1: months 1 to 6 are kept, and months 7 onward fall on day 30 or 29 and
                // are dropped.
                if ((StartDate.Value <= date && date <= EndDate.Value) &&
                    PersianCalendar.GetDayOfMonth(date) == d)
                {
                    listDay.Add(date);
                }
                addmonth = itration + addmonth;
                date = PersianCalendar.AddMonths(thisdt1, addmonth);
            } while (date.Date <= endDate.Date);
        }


        /// <summary>
        /// Appends StartDate and then StartDate plus k × interval Persian years while the date is
        /// within EndDate. Example: interval 2 from year Y to a same-day end in Y+5 gives Y, Y+2
        /// and Y+4; Y+6 ends the loop. Like WeeklyRepeat, the start date is added before the range
        /// test.
        /// </summary>
        private void YearlyRepeat()
        {
            DateTime startTime = Convert.ToDateTime(tpStartTime.Value);
            var PersianCalendar = new PersianCalendar();
            DateTime date = StartDate.Value;
            DateTime thisdt1 = StartDate.Value;
            DateTime endDate = EndDate.Value;
            var itration = Int32.Parse(txtEverytime.Text);
            if (itration < 1) throw new Exception("نحوه ارسال وارد شود.");
            int addyear = 0;

            do
            {
                listDay.Add(date);
                addyear = itration + addyear;
                date = PersianCalendar.AddYears(thisdt1, addyear);

            } while (date.Date <= endDate.Date);
        }
        #endregion
        /// <summary>
        /// Validates the form, then builds the SMS record and its send rows, and persists them
        /// through SmsBIZ and TransactionSmsBIZ. Ctrl+Enter also calls it, with null arguments,
        /// which it does not use.
        /// </summary>
        private void btnSaveTimer_Click(object sender, EventArgs e)
        {
            try
            {
                // The time pickers give hours and minutes, and these are combined with the date
                // pickers' dates into new DateTimes with seconds set to 0.
                DateTime dateRegister = Convert.ToDateTime(tpTimeRegister.Value);
                DateTime TimeSend = Convert.ToDateTime(tpSendtTime.Value);
                DateTime TimeStart = Convert.ToDateTime(tpStartTime.Value);

                if (Isvalid())
                {
                    // The preview tab may have filled these lists already, and both are appended
                    // to, so they are emptied before rows are rebuilt.
                    sendRows.Clear();
                    listDay.Clear();
                    if (sms == null)
                    {
                        #region add
                        if (oneSend.IsChecked)
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            var Send = new DateTime(SendDate.Value.Year, SendDate.Value.Month, SendDate.Value.Day, TimeSend.Hour, TimeSend.Minute, 0);
                            var RegisterDate = new DateTime(DateRegister.Value.Year, DateRegister.Value.Month, DateRegister.Value.Day, dateRegister.Hour, dateRegister.Minute, 0);
                            GlobalClass.statusBar.SetWarningMessage("در حال انجام...");//نمایش پیامی که اطلاعات در حال ثبت می باشد
                            // The new ID is taken as the current largest ID plus 1. The record and
                            // every row share it.
                            var SmsID = DALSms.GetMaxId() + 1;
                            // A one-time record has a send time, no start or end, type 5, an empty
                            // interval and a term of 0. Edit mode and the constructor read these
                            // values back.
                            var smssend = new SmsDATA(SmsID, txtTitleSms.Text.Trim(),
                                    txtMessage.Text.Trim(),
                                    RegisterDate, Send, null, null, 5, txtCommentTimer.Text.Trim(), "", txtDelayedSMS.Text, 0);
                            SmsBIZ.Addsms(smssend);
                            var listId = newsmsmokhatabs.Select(s => s.mokhatabID).ToList();
                           
                            // One row per chosen recipient, all at the same send moment and with
                            // the same initial state 1 and status text.
                            foreach (var item in newsmsmokhatabs)
                            {
                                SmallTimerDATA smallCampage =
                                         new SmallTimerDATA(SmsID, item.mokhatabID, item.firstName, item.lastName, item.mobile1,
                                             txtMessage.Text.Trim(), Send, null, "", 1, txtTitleSms.Text.Trim(),
                                             "برنامه ریزی شده", false, txtDelayedSMS.Text);
                                sendRows.Add(smallCampage);
                            }
                            // Addsms receives the record first, then transactionAdd receives the
                            // same record along with the recipient IDs and the built rows.
                            TransactionSmsBIZ.transactionAdd(smssend,  listId, sendRows);

                            if (contex != null)
                            {
                                contex.AddSms(smssend);
                            }
                            GlobalClass.statusBar.SetSuccessfulMessage(string.Format("پیامک شماره '{0}' با عنوان '{1}' با موفقیت ثبت شد.", SmsID, txtTitleSms.Text));//پیام ثبت با موفقیت
                        }
                        else if (countSend.IsChecked)
                        {
                            // A periodic record stores a start and an end and leaves the single
                            // send time null. Its type is the combo's SelectedValue, and its
                            // interval and term come from the text boxes.
                            Cursor.Current = Cursors.WaitCursor;
                            var RegisterDate = new DateTime(DateRegister.Value.Year, DateRegister.Value.Month, DateRegister.Value.Day, dateRegister.Hour, dateRegister.Minute, 0);
                            var StartTime = new DateTime(StartDate.Value.Year, StartDate.Value.Month, StartDate.Value.Day, TimeStart.Hour, TimeStart.Minute, 0);
                            // The end moment reuses the start time of day, so the schedule ends on
                            // EndDate at the same hour and minute as it starts.
                            var EndTime = new DateTime(EndDate.Value.Year, EndDate.Value.Month, EndDate.Value.Day, TimeStart.Hour, TimeStart.Minute, 0);
                            GlobalClass.statusBar.SetWarningMessage("در حال انجام...");//نمایش پیامی که اطلاعات در حال ثبت می باشد
                            var SmsID = DALSms.GetMaxId() + 1;//بدست آوردن آخرین ای دی پیامک
                            var stDATA = new SmsDATA(SmsID, txtTitleSms.Text.Trim(),
                                   txtMessage.Text.Trim(),
                                   RegisterDate, null, StartTime, EndTime,
                                   Convert.ToInt32(cboTypeSendTitle.SelectedValue), txtCommentTimer.Text.Trim(), txtEverytime.Text.Trim(), txtDelayedSMS.Text, Convert.ToInt32(txtTermSms.Text));
                            SmsBIZ.Addsms(stDATA);//ذخیره سازی پیامک
                            var listId = newsmsmokhatabs.Select(s => s.mokhatabID).ToList();
                            // Dates are expanded by the combo's position and not by TypeSendID:
                            // positions 0 to 3 are daily, weekly, monthly and yearly. This depends
                            // on the order of the list TypeSendDAL returns. Any other position
                            // leaves listDay empty, so no rows are built.
                            switch (cboTypeSendTitle.SelectedIndex)
                            {
                                case 0:
                                    RepeatDaily(); break;

                                case 1:
                                    WeeklyRepeat(); break;
                                case 2:
                                    MonthlyRepeatPerNumberDayOfMonth(); break;
                                case 3:
                                    YearlyRepeat(); break;
                            }
                            List<InsorancePersonDATA_vw> insorancePerson=new List<InsorancePersonDATA_vw>();
                            // Rows are recipients × dates, each placed at the start time of day.
                            // For example, 3 recipients and 4 dates give 12 rows.
                            foreach (var item in newsmsmokhatabs)
                            {
                                for (int i = 0; i < listDay.Count; i++)
                                {
                                    var Date = new DateTime(listDay[i].Year, listDay[i].Month, listDay[i].Day, TimeStart.Hour, TimeStart.Minute, 0);
                                    SmallTimerDATA smallCampage =
                                        new SmallTimerDATA(SmsID, item.mokhatabID, item.firstName, item.lastName, item.mobile1,
                                            txtMessage.Text, Date, null, "شرکت نمونه", 1, txtTitleSms.Text.Trim(),
                                            "برنامه ریزی شده", false, txtDelayedSMS.Text);
                                    sendRows.Add(smallCampage);
                                }
                            }
                            TransactionSmsBIZ.transactionAdd(stDATA,  listId, sendRows);
                            if (contex != null)
                            {
                                contex.AddSms(stDATA);//افزودن اطلاعات جدید به لیست
                            }
                            GlobalClass.statusBar.SetSuccessfulMessage(string.Format("پیامک شماره '{0}' با عنوان '{1}' با موفقیت ثبت شد.", SmsID, txtTitleSms.Text));//پیام ثبت با موفقیت
                        }
                        // The form closes after either kind of add. Isvalid has already made sure
                        // one of the radios is checked.
                        Close();
                        #endregion
                    }
                    else
                    {
                        // The user must confirm the edit. Answering No skips every change, yet the
                        // form still closes at the end of this branch.
                        if (RadMessageBox.Show("در صورت ویرایش ،مخابین،از زمان فعلی به بعد،از جزییات ارسال پاک خواهند شد", Message.TitleWarning, MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                        {
                            if (oneSend.IsChecked)
                            {
                                #region edit (oneSend=true)
                                Cursor.Current = Cursors.WaitCursor;
                                DateTime dateRegister1 = Convert.ToDateTime(tpTimeRegister.Value);
                                var RegisterDate = new DateTime(DateRegister.Value.Year, DateRegister.Value.Month, DateRegister.Value.Day, dateRegister1.Hour, dateRegister1.Minute, 0);
                                var Send = new DateTime(SendDate.Value.Year, SendDate.Value.Month, SendDate.Value.Day, TimeSend.Hour, TimeSend.Minute, 0);
                                GlobalClass.statusBar.SetWarningMessage("در حال انجام...");//نمایش پیامی که اطلاعات در حال ثبت می باشد
                                // sms is non-null in this branch, so the stored ID is used.
                                int smsIDedit = sms == null ? -1 : sms.SmsID;
                                var smssend =
                                    new SmsDATA(smsIDedit, txtTitleSms.Text.Trim(),
                                        txtMessage.Text.Trim(),
                                        RegisterDate, Send, null, null, 5, txtCommentTimer.Text.Trim(), "", txtDelayedSMS.Text, 0);
                                SmsBIZ.Editsms(smssend);
                                List<int> removeIds = new List<int>();
                                List<int> addIds = new List<int>();
                                // The recipient delta is computed only when the picker or a
                                // caller's record set newsmsmokhatabs, and Except uses
                                // MokhatabDATA's equality. Example: loaded {A, B} and chosen {B,
                                // C} give removals {A} and additions {C}.
                                if (newsmsmokhatabs.Count > 0)
                                {
                                    removeIds.AddRange(smsmokhatabs.Except(newsmsmokhatabs).Select(s => s.mokhatabID));
                                    addIds.AddRange(newsmsmokhatabs.Except(smsmokhatabs).Select(s => s.mokhatabID));
                                }
                                // When the grid's list is empty but recipients were loaded, this
                                // adds the first loaded recipient's ID to the removals.
                                if (Contacts.Count == 0 && smsmokhatabs.Count != 0)
                                {
                                    removeIds.Add(smsmokhatabs[0].mokhatabID);
                                }

                                // In edit mode the rows come from Contacts, the list the grid was
                                // built on, with the one-time send moment.
                                foreach (var item in Contacts)
                                {
                                    SmallTimerDATA smallCampage =
                                        new SmallTimerDATA(sms.SmsID, item.mokhatabID, item.firstName, item.lastName, item.mobile1,
                                            txtMessage.Text.Trim(), Send, null, "", 1, txtTitleSms.Text,
                                            "برنامه ریزی شده", false, txtDelayedSMS.Text);
                                    sendRows.Add(smallCampage);
                                }

                                // The edited record, its ID, both ID lists and the rebuilt rows go
                                // to one transactionEdit call, after Editsms has received the
                                // record.
                                TransactionSmsBIZ.transactionEdit(smssend, smssend.SmsID, removeIds, addIds, sendRows);
                                // Tells the owning list about the edited record. This branch
                                // dereferences contex without checking it for null.
                                contex.EditSms(smssend);
                                GlobalClass.statusBar.SetSuccessfulMessage(string.Format("پیامک شماره '{0}' با عنوان '{1}' با موفقیت ویرایش شد.", smsIDedit, txtTitleSms.Text));
                                #endregion
                            }
                            else if (countSend.IsChecked)
                            {
                                #region edit(countSend=true)
                                Cursor.Current = Cursors.WaitCursor;
                                GlobalClass.statusBar.SetWarningMessage("در حال انجام...");//نمایش پیامی که اطلاعات در حال ثبت می باشد
                                var RegisterDate = new DateTime(DateRegister.Value.Year, DateRegister.Value.Month, DateRegister.Value.Day, dateRegister.Hour, dateRegister.Minute, 0);
                                var StartTime = new DateTime(StartDate.Value.Year, StartDate.Value.Month, StartDate.Value.Day, TimeStart.Hour, TimeStart.Minute, 0);
                                var EndTime = new DateTime(EndDate.Value.Year, EndDate.Value.Month, EndDate.Value.Day, TimeStart.Hour, TimeStart.Minute, 0);
                                int smsIDedit = sms == null ? -1 : sms.SmsID;
                                var stDATA = new SmsDATA(smsIDedit, txtTitleSms.Text.Trim(),
                                       txtMessage.Text.Trim(), RegisterDate, null, StartTime, EndTime,
                                       Convert.ToInt32(cboTypeSendTitle.SelectedValue), txtCommentTimer.Text.Trim(), txtEverytime.Text.Trim(), txtDelayedSMS.Text, Convert.ToInt32(txtTermSms.Text));
                                SmsBIZ.Editsms(stDATA);
                                List<int> removeIds = new List<int>();
                                List<int> addIds = new List<int>();

                                // Same delta as in one-time edits: loaded recipients minus chosen
                                // ones are removed, and chosen minus loaded are added.
                                if (newsmsmokhatabs.Count > 0)
                                {
                                    removeIds.AddRange(smsmokhatabs.Except(newsmsmokhatabs).Select(s => s.mokhatabID));
                                    addIds.AddRange(newsmsmokhatabs.Except(smsmokhatabs).Select(s => s.mokhatabID));
                                }
                                if (Contacts.Count == 0 && smsmokhatabs.Count != 0)
                                {
                                    removeIds.Add(smsmokhatabs[0].mokhatabID);
                                }

                                // Expands the schedule into listDay by combo position, with the
                                // same mapping as in add mode.
                                switch (cboTypeSendTitle.SelectedIndex)
                                {
                                    case 0:
                                        RepeatDaily(); break;
                                    case 1:
                                        WeeklyRepeat(); break;
                                    case 2:
                                        MonthlyRepeatPerNumberDayOfMonth(); break;
                                    case 3:
                                        YearlyRepeat(); break;
                                }
                                List<SmsMokhatabDATA> Smsmokhatabs = new List<SmsMokhatabDATA>();
                                // Rows are Contacts × dates with the stored SmsID. For example, 2
                                // recipients over 5 dates give 10 rows.
                                foreach (var item in Contacts)
                                {
                                    for (int i = 0; i < listDay.Count; i++)
                                    {
                                        var Date = new DateTime(listDay[i].Year, listDay[i].Month, listDay[i].Day, TimeStart.Hour, TimeStart.Minute, 0);
                                        SmallTimerDATA smallCampage =
                                            new SmallTimerDATA(sms.SmsID, item.mokhatabID, item.firstName, item.lastName, item.mobile1,
                                                txtMessage.Text, Date, null, "شرکت نمونه", 1, txtTitleSms.Text.Trim(),
                                                "برنامه ریزی شده", false, txtDelayedSMS.Text);
                                        sendRows.Add(smallCampage);
                                    }
                                }

                                TransactionSmsBIZ.transactionEdit(stDATA, stDATA.SmsID, removeIds, addIds, sendRows);
                                contex.EditSms(stDATA);//ویرایش اطلاعات در لیست
                                GlobalClass.statusBar.SetSuccessfulMessage(string.Format("پیامک شماره '{0}' با عنوان '{1}' با موفقیت ویرایش شد.", smsIDedit, txtTitleSms.Text));
                                #endregion
                            }
                        }
                        // Reached after a Yes or a No, so the dialog closes either way.
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void txtMessage_TextChanged_1(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Filters the recipients the grid shows by ID prefix and by substring of full name, mobile
        /// and work. Empty fields are skipped, and an empty ID prefix matches every ID. The grid is
        /// bound directly to a list of the filtered recipients in place of SmsSource.
        /// </summary>
        public void Search()
        {
            try
            {
                // The ID filter is a prefix match: typing 12 keeps IDs 12, 120 and 1234. An empty
                // ID box matches everything because every string starts with "". The later filters
                // are ordinal, case-sensitive substring tests.
                var All = Contacts.Where(w => w.mokhatabID.ToString().StartsWith(txtContactID.Text.Trim()));
                if (!string.IsNullOrEmpty(txtFullName.Text.Trim()))
                    All = All.Where(w => w.fullName.Contains(txtFullName.Text.Trim()));

                if (!string.IsNullOrEmpty(txtMobile.Text.Trim()))
                    All = All.Where(w => w.mobile1.Contains(txtMobile.Text.Trim()));
                if (!string.IsNullOrEmpty(txtwork.Text.Trim()))
                    All = All.Where(w => w.work.Contains(txtwork.Text.Trim()));

                // The query runs when ToList is called. A null name, mobile or work value throws
                // there and lands in the catch below.
                if (All == null)
                    gvMokhatabSms.DataSource = SmsSource;
                else
                    gvMokhatabSms.DataSource = All.ToList();
            }
            catch (Exception)
            {
                GlobalClass.statusBar.SetFailedMessage("عملیات جستجو انجام نشد.");
            }
        }

        /// <summary>
        /// The designer wires both this handler and the _1 handler to the ID box, so every change
        /// runs Search twice. The mobile and work boxes are wired the same way.
        /// </summary>
        private void txtContactID_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtFirstName_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtLastName_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtwork_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtMobile_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each radio's handler keeps exactly one schedule group enabled. gbTimerNow is on for
        /// one-time sends and gbTimerPeriod is on for periodic sends.
        /// </summary>
        private void oneSend_ToggleStateChanged_1(object sender, StateChangedEventArgs args)
        {
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                gbTimerPeriod.Enabled = false;
                gbTimerNow.Enabled = true;
            }
            else if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.Off)
            {
                gbTimerPeriod.Enabled = true;
                gbTimerNow.Enabled = false;
            }
        }

        private void countSend_ToggleStateChanged_1(object sender, StateChangedEventArgs args)
        {
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                gbTimerPeriod.Enabled = true;
                gbTimerNow.Enabled = false;
            }
            else if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.Off)
            {
                gbTimerPeriod.Enabled = false;
                gbTimerNow.Enabled = true;
            }
        }

        /// <summary>
        /// Drops every typed character except digits and backspace, the same filter the numeric
        /// text boxes use.
        /// </summary>
        private void countSend_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)Keys.Back))
                e.Handled = true;
        }

        /// <summary>
        /// Char.IsDigit is true for any Unicode decimal digit, Persian digits included, so those
        /// characters also get through.
        /// </summary>
        private void txtContactID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)Keys.Back))
                e.Handled = true;
        }

        private void txtMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)Keys.Back))
                e.Handled = true;
        }

        private void txtMessage_TextChanged(object sender, EventArgs e)
        {
            // The limit per message part is 160 characters when chkUnicode is checked and 65
            // otherwise. The label shows remainder/limit-parts. For example, 150 characters
            // unchecked give 20/65-3, exactly 65 give 0/65-2, and 150 checked give 150/160-1.
            int c = chkUnicode.Checked ? 160 : 65;//بدست آوردن تعداد کاراکتر قابل نوشتن
            var r = txtMessage.Text.Length % c;//بدست آوردن تعدا کسر
            var n = (txtMessage.Text.Length / c) + 1;//بدست آوردن تعداد مضرب درهر پیامک
            lblcountChar.Text = string.Format("{0}/{1}-{2}", r, c, n);
        }

        /// <summary>
        /// Runs before the page switches. On the preview tab it rebuilds sendRows the way save
        /// would, but without running Isvalid. Errors are reported, and the switch still goes ahead
        /// because e.Cancel is left alone.
        /// </summary>
        private void rpvSms_SelectedPageChanging(object sender,
            Telerik.WinControls.UI.RadPageViewCancelEventArgs e)
        {
            try
            {
                if (e.Page.Name == tbSmallSend.Name)
                {
                    sendRows.Clear();
                    listDay.Clear();
                    // Detaching first makes the grid rebind when the same sendRows instance is
                    // assigned again below.
                    gvSmallSend.DataSource = null;
                    DateTime TimeSend = Convert.ToDateTime(tpSendtTime.Value);
                    DateTime TimeStart = Convert.ToDateTime(tpStartTime.Value);
                    var D = new DateTime(SendDate.Value.Year, SendDate.Value.Month, SendDate.Value.Day, TimeSend.Hour, TimeSend.Minute, 0);
                    if (sms == null)
                    {
                        if (oneSend.IsChecked)
                        {
                            #region oneSend =true
                            // A provisional ID, worked out the same way save does, so the preview
                            // shows the number the new record is expected to get.
                            int SmsID = DALSms.GetMaxId() + 1;
                            foreach (var item in newsmsmokhatabs)
                            {
                                SmallTimerDATA smallCampage =
                                    new SmallTimerDATA(SmsID, item.mokhatabID, item.fullName, "", item.mobile1,
                                        txtMessage.Text.Trim(), D, null, "", 1, txtTitleSms.Text.Trim(),
                                        "برنامه ریزی شده", false, txtDelayedSMS.Text);
                                // AddSendRow appends to sendRows and also resets SmsSource's
                                // bindings on every row.
                                AddSendRow(smallCampage);
                            }
                            gvSmallSend.DataSource = sendRows;
                            #endregion
                        }
                        else if (countSend.IsChecked)
                        {
                            #region countsenf=true
                            int SmsID = DALSms.GetMaxId() + 1;
                            switch (cboTypeSendTitle.SelectedIndex)
                            {
                                case 0:
                                    RepeatDaily(); break;

                                case 1:
                                    WeeklyRepeat(); break;
                                case 2:
                                    MonthlyRepeatPerNumberDayOfMonth(); break;
                                case 3:
                                    YearlyRepeat(); break;
                            }
                            foreach (var item in newsmsmokhatabs)
                            {
                                for (int i = 0; i < listDay.Count; i++)
                                {
                                    var Date = new DateTime(listDay[i].Year, listDay[i].Month, listDay[i].Day, TimeStart.Hour, TimeStart.Minute, 0);
                                    SmallTimerDATA smallCampage =
                                        new SmallTimerDATA(SmsID, item.mokhatabID, item.fullName, "", item.mobile1,
                                            txtMessage.Text, Date, null, "شرکت نمونه", 1, txtTitleSms.Text.Trim(),
                                            "برنامه ریزی شده", false, txtDelayedSMS.Text);
                                    sendRows.Add(smallCampage);
                                }
                            }
                            gvSmallSend.DataSource = sendRows;
                            #endregion
                        }
                    }
                    else
                    {
                        // In edit mode the preview replaces the stored history rows loaded in Load
                        // with rows rebuilt from Contacts. Preview rows put fullName in the
                        // first-name slot and leave the last name empty.
                        if (oneSend.IsChecked)
                        {
                            foreach (var item in Contacts)
                            {
                                SmallTimerDATA smallCampage =
                                        new SmallTimerDATA(sms.SmsID, item.mokhatabID, item.fullName, "", item.mobile1,
                                            txtMessage.Text.Trim(), D, null, "", 1, txtTitleSms.Text,
                                            "برنامه ریزی شده", false, txtDelayedSMS.Text);
                                AddSendRow(smallCampage);
                            }
                            gvSmallSend.DataSource = sendRows;
                        }
                        else if (countSend.IsChecked)
                        {
                            switch (cboTypeSendTitle.SelectedIndex)
                            {
                                case 0:
                                    RepeatDaily(); break;
                                case 1:
                                    WeeklyRepeat(); break;
                                case 2:
                                    MonthlyRepeatPerNumberDayOfMonth(); break;
                                case 3:
                                    YearlyRepeat(); break;
                            }
                            List<SmsMokhatabDATA> SmsAdd = new List<SmsMokhatabDATA>();
                            foreach (var item in Contacts)
                            {
                                for (int i = 0; i < listDay.Count; i++)
                                {
                                    var Date = new DateTime(listDay[i].Year, listDay[i].Month, listDay[i].Day, TimeStart.Hour, TimeStart.Minute, 0);
                                    SmallTimerDATA smallCampage =
                                        new SmallTimerDATA(sms.SmsID, item.mokhatabID, item.fullName, "", item.mobile1,
                                            txtMessage.Text, Date, null, "شرکت نمونه", 1, txtTitleSms.Text.Trim(),
                                            "برنامه ریزی شده", false, txtDelayedSMS.Text);
                                    AddSendRow(smallCampage);
                                }
                            }
                            gvSmallSend.DataSource = sendRows;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // A parse error from the repeat methods or a lookup failure ends up here, and the
                // page change goes ahead with whatever rows were built so far.
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnCleanSmstimer_Click(object sender, EventArgs e)
        {
        }

        private void txtContactID_TextChanged_1(object sender, EventArgs e)
        {
            Search();
        }

        private void txtFirstName_TextChanged_1(object sender, EventArgs e)
        {
            Search();
        }

        private void txtLastName_TextChanged_1(object sender, EventArgs e)
        {
            Search();
        }

        private void txtwork_TextChanged_1(object sender, EventArgs e)
        {
            Search();
        }

        private void txtMobile_TextChanged_1(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Clearing each box raises its TextChanged handlers, so Search runs repeatedly and finally
        /// shows all of Contacts again.
        /// </summary>
        private void btnClean_Click_1(object sender, EventArgs e)
        {
            txtContactID.Clear();
            txtFullName.Clear();
            txtMobile.Clear();
            txtwork.Clear();
        }

        private void btnSmsDefault_Click(object sender, EventArgs e)
        {
            
        }

        private void txtEverytime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)Keys.Back))
                e.Handled = true;
        }

        /// <summary>
        /// Clearing txtMessage raises its TextChanged handler, which resets the counter to 0 parts
        /// filled.
        /// </summary>
        private void btnCleanSmstimer_Click_1(object sender, EventArgs e)
        {
            try
            {
                txtCommentTimer.Clear();
                txtMessage.Clear();
                txtTitleSms.Clear();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// The ready-made SMS dialog is modal and receives this form.
        /// </summary>
        private void btnSmsDefault_Click_1(object sender, EventArgs e)
        {
            try
            {
                var Add = new form.SMSDefault_fm(this);
                Add.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Cancels the error only when the failing cell holds DBNull, which keeps null database
        /// values from surfacing as grid errors.
        /// </summary>
        private void gvMokhatabSms_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (gvMokhatabSms.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        private void gvSmallSend_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (gvSmallSend.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        private void txtDelayedSMS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)Keys.Back))
                e.Handled = true;
        }

        /// <summary>
        /// Switches the keyboard layout to en-US when checked and to fa-IR when unchecked, then
        /// recomputes the counter with the matching limit of 160 or 65, using the same formula as
        /// txtMessage_TextChanged.
        /// </summary>
        private void chkUnicode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUnicode.Checked)
            {
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("en-US"));
                int c = chkUnicode.Checked ? 160 : 65;//بدست آوردن تعداد کاراکتر قابل نوشتن
                var r = txtMessage.Text.Length % c;//بدست آوردن تعدا کسر
                var n = (txtMessage.Text.Length / c) + 1;//بدست آوردن تعداد مضرب درهر پیامک
                lblcountChar.Text = string.Format("{0}/{1}-{2}", r, c, n);
            }
            else
            {
                InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(CultureInfo.CreateSpecificCulture("fa-ir"));
                int c = chkUnicode.Checked ? 160 : 65;//بدست آوردن تعداد کاراکتر قابل نوشتن
                var r = txtMessage.Text.Length % c;//بدست آوردن تعدا کسر
                var n = (txtMessage.Text.Length / c) + 1;//بدست آوردن تعداد مضرب درهر پیامک
                lblcountChar.Text = string.Format("{0}/{1}-{2}", r, c, n);
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control: Ctrl+Enter
        /// saves and Escape closes.
        /// </summary>
        private void AddTimerSms_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnSaveTimer_Click(null, null);
            }
            if (Keys.Escape.Equals(e.KeyCode))
            {
                btnExit_Click(null, null);
            }
        }

        /// <summary>
        /// Only numeric text moves EndDate, to StartDate plus that many Gregorian years. Example: a
        /// start on 10 March with term 2 ends on 10 March two years later.
        /// </summary>
        private void txtTermSms_TextChanged(object sender, EventArgs e)
        {
            int parsedTerm = 1;
            if (int.TryParse(txtTermSms.Text, out parsedTerm))
            {
                EndDate.Value = StartDate.Value.AddYears(Convert.ToInt32(txtTermSms.Text));
            }
        }

        /// <summary>
        /// Syncs Value from the typed text and then moves EndDate to StartDate plus the term in
        /// years.
        /// </summary>
        private void txtTermSms_ValueChanged(object sender, EventArgs e)
        {
            txtTermSms.Value = Convert.ToInt32(txtTermSms.Text);
            EndDate.Value = StartDate.Value.AddYears(Convert.ToInt32(txtTermSms.Text));
        }

        /// <summary>
        /// Keeps EndDate at StartDate plus the term in years whenever the start changes. Load
        /// relies on this when it sets StartDate before EndDate.
        /// </summary>
        private void StartDate_ValueChanged(object sender, EventArgs e)
        {
            EndDate.Value = StartDate.Value.AddYears(Convert.ToInt32(txtTermSms.Text));
        }

        /// <summary>
        /// Accepts the typed term only when it lies within the spin editor's Minimum and Maximum.
        /// Otherwise the previous Value is kept, and EndDate follows whichever Value remains.
        /// </summary>
        private void txtTermSms_Leave(object sender, EventArgs e)
        {
            int parsedTerm = 1;
            if (int.TryParse(txtTermSms.Text, out parsedTerm))
            {
                int term = Convert.ToInt16(txtTermSms.Text);
                if (term <= txtTermSms.Maximum && term >= txtTermSms.Minimum)
                    txtTermSms.Value = term;
            }
            EndDate.Value = StartDate.Value.AddYears(Convert.ToInt16(txtTermSms.Value));
        }
    }
}
