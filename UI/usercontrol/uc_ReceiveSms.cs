/*
 * Reads SMS messages from a serial modem, stores them, lists them in a filterable grid, and queues
 * one automatic reply per new sender. On load it binds the grid to the stored messages, then reads
 * the modem and fills the detail boxes. A read decodes each hex body, inserts it into the database
 * and into recieveSmses, deletes the modem's messages, refilters, and calls AutoSend with the
 * senders gathered in listContact. recieveSmses backs both recieveSource and Search. Search
 * rebuilds the grid from that list whenever a filter control changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using UI;
using System.IO.Ports;
using DATA;
using BIZ;
using DAL;
using Telerik.WinControls;

namespace UI.usercontrol
{
    public partial class uc_ReceiveSms : UserControl
    {
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.Panel panel5;
        private MyTextBox txtText;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.Panel panel9;
        private MyTextBox txtMobile;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private MyMaskedTextBox txtTimeSend2;
        private MyMaskedTextBox txtTimeSend1;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private MyButton btnCleanSmstimer;
        private InsoranceDataSet insoranceDataSet1;
        private Telerik.WinControls.UI.RadLabel lblcount3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ارسالپیامکToolStripMenuItem;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtWriteTimeOut;
        private System.Windows.Forms.TextBox txtReadTimeOut;
        private System.Windows.Forms.ComboBox cboDataBits;
        private System.Windows.Forms.ComboBox cboParityBits;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboStopBits;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboBaudRate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboPortName;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DataGridView gvRecieveSms;
        private System.Windows.Forms.ComboBox cboFullname;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel10;
        private Telerik.WinControls.UI.RadLabel lblCount;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private System.Windows.Forms.TextBox txtSmsIDDetail;
        private System.Windows.Forms.TextBox txtRecieverDetail;
        private System.Windows.Forms.TextBox txtTExtDetail;
        private System.Windows.Forms.TextBox txtTimeDetail;
        private System.Windows.Forms.TextBox txtMobileDetail;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsID;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColFirstName;
        private System.Windows.Forms.DataGridViewComboBoxColumn ColLastName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        public MyButton btnread;
        public MyButton btnSendSMS;
        public MyButton btnDelete;
        public MyButton btnReadSMS;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel6;

        /// <summary>
        /// Replaced by the port that OpenPort returns on each read. If OpenPort throws, this keeps
        /// its earlier object, and that object is what the read's catch block passes to ClosePort.
        /// </summary>
        SerialPort port = new SerialPort();
        clsSMS objclsSMS = new clsSMS();
        ShortMessageCollection objShortMessageCollection = new ShortMessageCollection();

        #region RecieveSMS
        /// <summary>
        /// Reassigned for every message read, so after a read it holds the last message built.
        /// </summary>
        RecieveSmsDATA recieveSmsData = new RecieveSmsDATA();
        /// <summary>
        /// Master list of received messages: deletes remove from it, reads append to it, and Search
        /// filters it. recieveSource wraps this same list.
        /// </summary>
        List<RecieveSmsDATA> recieveSmses = new List<RecieveSmsDATA>();
        List<MokhatabDATA> persons = null;
        BindingSource recieveSource = new BindingSource();
        /// <summary>
        /// Maps a normalized sender mobile to the contact id found for it. Reads fill it and
        /// AutoSend empties it only after the transaction succeeds, so senders can carry over
        /// between reads.
        /// </summary>
        Dictionary<string, int> listContact = new Dictionary<string, int>();
        #endregion

        #region SmallTimer
        /// <summary>
        /// Timers built by AutoSend, one per sender whose mobile has exactly 11 characters.
        /// </summary>
        List<SmallTimerDATA> sendRows = new List<SmallTimerDATA>();
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Telerik grid localization provider that returns fixed text for the grouping panel
        /// message and header. Every other string id gets an empty string.
        /// </summary>
        public class PersianGridLocalizationProvider : Telerik.WinControls.UI.Localization.RadGridLocalizationProvider
        {
            public override string GetLocalizedString(string id)
            {
                switch (id)
                {
                    case Telerik.WinControls.UI.Localization.RadGridStringId.GroupingPanelDefaultMessage:
                        return "برای گروه بندی ستون مورد نظر را اینجا رها کنید.";
                    case Telerik.WinControls.UI.Localization.RadGridStringId.GroupingPanelHeader:
                        return "گروه بندی بر اساس :";
                }
                return string.Empty;
            }
        }

        public uc_ReceiveSms()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Deletes the database row first, so a failing DAL call leaves the list untouched. Only
        /// recieveSource is reset here. btnDelete_Click then calls Search to rebuild the grid's own
        /// source.
        /// </summary>
        public void DeleteRecieveSms(RecieveSmsDATA deleteRecieveSms)
        {
            DAL.RecieveSmsDAL.DeleteRecieveSms(deleteRecieveSms.RecieveID);
            recieveSmses.Remove(deleteRecieveSms);
            recieveSource.ResetBindings(false);
        }

        private void uc_ReceiveSms_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills the parent so the control takes the whole host area.
                this.Dock = DockStyle.Fill;

                persons = DAL.MokhatabDAL.GetAllMokhatab();
                gvRecieveSms.DefaultCellStyle.ForeColor = Color.Black;
                gvRecieveSms.AutoGenerateColumns = false;

                // Each combo column gets its own contact list. ValueMember is mobile1, so a cell's
                // mobile value picks which contact's first or last name is shown. Values with no
                // match raise DataError, handled below.
                DataGridViewComboBoxColumn firstNameColumn = gvRecieveSms.Columns["ColFirstName"] as DataGridViewComboBoxColumn;
                firstNameColumn.DataSource = DAL.MokhatabDAL.GetAllMokhatab();
                firstNameColumn.DisplayMember = "firstName";
                firstNameColumn.ValueMember = "mobile1";

                DataGridViewComboBoxColumn lastNameColumn = gvRecieveSms.Columns["ColLastName"] as DataGridViewComboBoxColumn;
                lastNameColumn.DataSource = DAL.MokhatabDAL.GetAllMokhatab();
                lastNameColumn.DisplayMember = "lastName";
                lastNameColumn.ValueMember = "mobile1";

                SetComboboxFullname();
                // dtRecieve is the Persian date text, so this orders the list by that text,
                // highest first.
                recieveSmses = DAL.RecieveSmsDAL.GetAllRecieveSms().OrderByDescending(o => o.dtRecieve).ToList();
                recieveSource.DataSource = recieveSmses;
                // The grid gets a sortable list over the messages, not recieveSource. Search later
                // replaces it with filtered lists.
                gvRecieveSms.DataSource = new SortableBindingList.MySortableBindingList<RecieveSmsDATA>(recieveSmses);

                // Load reads the modem straight away, then shows details for the selected row.
                // Both handlers are called with null arguments because neither reads them.
                btnReadSMS_Click_1(null, null);
                gvRecieveSms_Click(null, null);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        public void ReadSms()
        {
        }
        /// <summary>
        /// Shows the message in the status bar, then appends a time-stamped line to a daily text
        /// file in the current directory. The parts of the name are not zero-padded: day 5 of month
        /// 3 gives a name ending in "5-3-", followed by the year and ".txt". Any failure while
        /// writing is swallowed.
        /// </summary>
        public void ErrorLog(string Message)
        {
            StreamWriter sw = null;
            try
            {
                GlobalClass.statusBar.SetFailedMessage(Message);
                // The date and time text comes from the current culture's short date and long time
                // formats.
                string sLogFormat = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " ==> ";

                string sPathName = "SMSapplicationErrorLog_";
                string sYear = DateTime.Now.Year.ToString();
                string sMonth = DateTime.Now.Month.ToString();
                string sDay = DateTime.Now.Day.ToString();
                string sDate = sDay + "-" + sMonth + "-" + sYear;

                sw = new StreamWriter(sPathName + sDate + ".txt", true);
                sw.WriteLine(sLogFormat + Message);
                sw.Flush();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                if (sw != null)
                {
                    sw.Dispose();
                    sw.Close();
                }
            }
        }

        #region comboboxSearch

        /// <summary>
        /// Builds the contact filter list with an extra first entry that has only firstName set to
        /// a fixed label. Search skips the contact filter when SelectedValue is null or equals 0.
        /// </summary>
        private void SetComboboxFullname()
        {
            MokhatabDATA data = new MokhatabDATA();
            data.firstName = "همه مخاطبین";
            var persons = MokhatabDAL.GetAllMokhatab();
            persons.Insert(0, data);

            cboFullname.DataSource = persons;
            cboFullname.DisplayMember = "fullName";
            cboFullname.ValueMember = "mobile1";
            cboFullname.SelectedValue = 0;
        }

        /// <summary>
        /// Starts from recieveSmses and ANDs in each filter that has a value. The LINQ is deferred,
        /// so every lambda reads the controls when ToList runs. Any exception leaves the grid's
        /// current source in place.
        /// </summary>
        private void Search()
        {
            try
            {
                var dataFilter = from w in recieveSmses
                                 where w.Message.Contains(txtText.Text)
                                 select w;

                if (!string.IsNullOrEmpty(txtText.Text))
                    dataFilter = dataFilter.Where(w => w.Message.Contains(txtText.Text));

                // The mobile box matches a prefix: "0912" keeps every sender starting with those
                // digits.
                if (!string.IsNullOrEmpty(txtMobile.Text))
                    dataFilter = dataFilter.Where(w => w.Mobile.StartsWith(txtMobile.Text));

                // Date bounds apply only once a mask is fully typed. Both ends are inclusive
                // because a compare result of 0 is accepted, and the comparison is on the text.
                if (txtTimeSend1.MaskFull)
                    dataFilter = dataFilter.Where(w => w.dtRecieve.CompareTo(txtTimeSend1.Text).Equals(1) ||
                        w.dtRecieve.CompareTo(txtTimeSend1.Text).Equals(0)
                    );
                if (txtTimeSend2.MaskFull)
                    dataFilter = dataFilter.Where(w => w.dtRecieve.CompareTo(txtTimeSend2.Text).Equals(-1) ||
                        w.dtRecieve.CompareTo(txtTimeSend2.Text).Equals(0));

                // The contact filter needs an exact mobile match with the selected value.
                if (!cboFullname.SelectedIndex.Equals(-1))
                    if (cboFullname.SelectedValue != null && !cboFullname.SelectedValue.Equals(0))
                        dataFilter = dataFilter.Where(w => w.Mobile.Equals(cboFullname.SelectedValue));

                if (dataFilter == null)
                    gvRecieveSms.DataSource = recieveSource;
                else
                    gvRecieveSms.DataSource = new SortableBindingList.MySortableBindingList<RecieveSmsDATA>(dataFilter.ToList());
            }
            catch (Exception)
            {
                // ignored
            }
        }

        #endregion

        #region Read

        /// <summary>
        /// Runs at load and on demand. Every failure, including "no new message", is routed to
        /// ErrorLog, which shows it in the status bar and writes it to the daily file, so nothing
        /// escapes to the caller.
        /// </summary>
        public void btnReadSMS_Click_1(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    port = objclsSMS.OpenPort();
                }
                catch
                {
                    // Carries the configured port name into the logged message.
                    throw new Exception(string.Format("پورت مودم '{0}' باز نشد.", Setting.Default.Port));
                }

                #region Number of message

                // A failed open ends up in the error log. Otherwise the count decides whether
                // anything is read, and a result of -1 ends up in the error log too.
                int count = objclsSMS.CountSMSmessages(port);
                #endregion

                // A count of 0 still lists and deletes; only -1 is treated as a failure.
                if (count > -1)
                {
                    // AT+CMGL with "ALL" lists every stored message, read or unread.
                    var readSMSformat = "AT+CMGL=\"ALL\""; //لیست همه پیامک های دریافتی
                    objShortMessageCollection = objclsSMS.ReadSMS(port, readSMSformat);
                    foreach (ShortMessage sms in objShortMessageCollection)
                    {
                        recieveSmsData = new RecieveSmsDATA();
                        string input = sms.Message;
                        // Each pair of hex digits becomes one byte. An odd length drops the last
                        // digit: 9 characters give 4 bytes. A pair that fails to parse stays 0.
                        var bytes = new byte[input.Length / 2];
                        for (int x = 0; x < bytes.Length; ++x)
                        {
                            try
                            {
                                bytes[x] = Convert.ToByte(input.Substring(x * 2, 2), 16);
                            }
                            catch
                            {
                                // ignored
                            }
                        }
                        // Decodes the bytes as UTF-16 big-endian: the hex "0041" gives bytes 0x00
                        // and 0x41, which decode to "A".
                        string text = Encoding.BigEndianUnicode.GetString(bytes);
                        // A four-character body that is not hex leaves both bytes 0. It decodes to
                        // a single null character and is stored as that null followed by the raw
                        // text.
                        if (text == "\0")
                        {
                            text += input;
                        }

                        // The id is the stored maximum plus one. Each successful insert raises the
                        // maximum before the next message is read.
                        int recieveId = DAL.RecieveSmsDAL.GetMaxId();
                        recieveId++;

                        // The country code at the start of the sender ("+98" or "98") becomes
                        // "0". After that, a value longer than 11 characters is stored under the
                        // fixed unknown label, but the listContact key below still uses the
                        // replaced number. For example, "+989121234567" becomes "09121234567",
                        // which is 11 characters and is kept.
                        string mobile = System.Text.RegularExpressions.Regex.Replace(sms.Sender, "^\\+?98", "0");

                        recieveSmsData.RecieveID = recieveId;
                        // Parsed with Convert.ToDateTime under the current culture. A value it
                        // cannot parse throws out of the loop.
                        recieveSmsData.RecieveTime = Convert.ToDateTime(sms.Sent);
                        recieveSmsData.dtRecieve = recieveSmsData.ConvertToPersian(recieveSmsData.RecieveTime);
                        if (mobile.Count() > 11)
                        {
                            recieveSmsData.Mobile = "ناشناس";
                        }
                        else
                        {
                            recieveSmsData.Mobile = mobile;
                        }
                        recieveSmsData.Message = text;
                        // The id found here is what AutoSend later looks up with GetByContatcID.
                        int contactId = MokhatabDAL.GetAllMokhatabForSms(recieveSmsData);
                        try
                        {
                            // The mobile is added before the insert, once per sender in this batch,
                            // so a sender gets one automatic reply however many messages it sent. A
                            // failed insert removes the mobile, so only stored messages are answered.
                            if (!listContact.ContainsKey(mobile))
                                listContact.Add(mobile, contactId);
                            DAL.RecieveSmsDAL.AddRecieveSMS(recieveSmsData);
                            // Appended at the end of the list, not re-sorted into the load order.
                            recieveSmses.Add(recieveSmsData);
                        }
                        catch
                        {
                            listContact.Remove(mobile);
                        }
                    }
                    // Index 1 with flag 4 deletes every message held by the modem, not only those
                    // read above. Anything that arrives between the list command and this line is
                    // removed without being stored. An exception that escapes the loop skips this
                    // delete and leaves the messages on the modem.
                    string deleteSmsFormat = "AT+CMGD=1,4";
                    objclsSMS.DeleteMsg(port, deleteSmsFormat);

                    // Closed before the grid refresh and AutoSend, so a failure there does not
                    // keep the port open. The catch closes it again anyway.
                    objclsSMS.ClosePort(port);

                    // Called directly only to refresh the row-count label; the handler ignores its
                    // arguments.
                    gvRecieveSms_DataBindingComplete(null, null);
                    Search();
                    recieveSource.ResetBindings(false);

                    // An exception from AutoSend falls into the catch below and is logged.
                    AutoSend();
                }
                else
                {
                    throw new Exception("پیامک جدیدی دریافت نشده است.");
                }
            }
            catch (Exception ex)
            {
                // Closes whatever port object the field holds, then logs the message.
                objclsSMS.ClosePort(port);
                ErrorLog(ex.Message);
            }
        }

        /// <summary>
        /// Reloads all contacts on every call. Single throws when no contact or several contacts
        /// have the id.
        /// </summary>
        private MokhatabDATA GetByContatcID(int ContactID)
        {
            return DAL.MokhatabDAL.GetAllMokhatab().Where(w => w.mokhatabID.Equals(ContactID)).Single();
        }

        
        /// <summary>
        /// Does nothing when no sender is pending. Otherwise it makes one SmsDATA from the first
        /// auto-SMS template and adds timers for the senders. transactionAdd saves them together
        /// with the contact ids.
        /// </summary>
        public void AutoSend()
        {
            #region BirthdayMessage
            if (listContact.Count > 0)
            {
                var autoSms = DAL.AutoSendSmsDAL.GetAllAutoSms();
                int id = DAL.DALSms.GetMaxId();
                id++;
                // Seconds are dropped: a time of 14:37:52 becomes 14:37:00, used as both times of
                // the message and the time of every timer.
                DateTime activeTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                                 DateTime.Now.Hour, DateTime.Now.Minute, 0);
                // autoSms[0] assumes at least one auto-SMS template. With an empty result this
                // index throws and the pending senders stay in listContact.
                DATA.SmsDATA smsData = new DATA.SmsDATA(id, "ارسال پیامک خودکار", autoSms[0].TextSms.ToString(),
                                 activeTime, activeTime, null, null, 5, "", "", "3", 0);

                // Every pending contact id goes into this list, including senders that get no
                // timer below.
                List<int> list = listContact.Select(s => s.Value).ToList();

                // Timers left by a call that threw are built again below.
                sendRows.Clear();
                foreach (KeyValuePair<string, int> item in listContact)
                {
                    // The lookup runs for every sender, so a contact id with no single match
                    // throws before anything is saved.
                    MokhatabDATA contacts = GetByContatcID(item.Value);
                    // Only an 11-character mobile gets a timer. "09121234567" qualifies; a longer
                    // sender does not.
                    if (item.Key.Count() == 11)
                    {
                        // The timer reuses id, which ties it to the SmsDATA built above.
                        DATA.SmallTimerDATA smallTimer = new DATA.SmallTimerDATA(id, item.Value, contacts.fullName, "", item.Key,
                                                                           autoSms[0].TextSms.ToString(),
                                                                           activeTime,
                                                                           null, "", 1,
                                                                           "ارسال پیامک خودکار", "برنامه ریزی شده", false,
                                                                           "3");

                        sendRows.Add(smallTimer);
                    }
                }
                // Both collections are cleared only after transactionAdd returns. If it throws,
                // the pending senders stay for the next call, which builds their timers anew.
                BIZ.Classes.TransactionSmsBIZ.transactionAdd(smsData, list, sendRows);
                listContact.Clear();
                sendRows.Clear();
            }


            #endregion
        }

        #endregion

        #region Deletetimer

        /// <summary>
        /// Deletes the first selected row after a Yes/No confirmation. If no row is selected, the
        /// index throws and the status bar shows the error.
        /// </summary>
        public void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvRecieveSms.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای حذف وجود ندارد.");
                    return;
                }
                if (RadMessageBox.Show(Message.DeleteRecieve, Message.TitleWarning,
                    MessageBoxButtons.YesNo, RadMessageIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    RecieveSmsDATA item = (gvRecieveSms.SelectedRows[0].DataBoundItem as RecieveSmsDATA);
                    DeleteRecieveSms(item);
                    // The grid is rebuilt from the updated list, then the count label is
                    // refreshed.
                    Search();
                    GlobalClass.statusBar.SetSuccessfulMessage(string.Format(".شماره '{0}' با موفقیت حذف شد", item.RecieveID));
                    gvRecieveSms_DataBindingComplete(null, null);
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Opens AddTimerSms modally with this control and the selected received message. Errors
        /// from either step end in the status bar.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvRecieveSms.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای ارسال پیامک وجود ندارد.");
                    return;
                }
                try
                {
                    RecieveSmsDATA resultRecieve = (gvRecieveSms.SelectedRows[0].DataBoundItem as RecieveSmsDATA);
                    new AddTimerSms(this, resultRecieve).ShowDialog();
                }
                catch (Exception ex)
                {
                    GlobalClass.statusBar.SetFailedMessage(ex.Message);
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Each filter box reruns Search on every change, so the grid updates while the user types.
        /// </summary>
        private void txtMobile_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtText_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtTimeSend1_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtTimeSend2_TextChanged(object sender, EventArgs e)
        {
            Search();
        }



        /// <summary>
        /// Resets every filter. Each control's change event reruns Search, so the grid is rebuilt
        /// several times during the reset.
        /// </summary>
        public void btnCleanSmstimer_Click(object sender, EventArgs e)
        {
            try
            {
                cboFullname.SelectedValue = 0;
                txtMobile.Clear();
                txtText.Clear();
                txtTimeSend1.Clear();
                txtTimeSend2.Clear();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// The context menu item does the same as the send button.
        /// </summary>
        private void ارسالپیامکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnSendSMS_Click(null, null);
        }


        private void cboFullname_TextChanged_1(object sender, EventArgs e)
        {
            Search();
        }


        /// <summary>
        /// Pairs a display name with an int. ToString returns the name, which is what a combo box
        /// shows for it.
        /// </summary>
        private class Item
        {
            public string Name;
            public int Value;
            public Item(string name, int value)
            {
                Name = name;
                Value = value;
            }
            public override string ToString()
            {
                // Generates the text shown in the combo box
                return Name;
            }
        }

        /// <summary>
        /// Shows the grid's current row count after a fixed label.
        /// </summary>
        private void gvRecieveSms_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblCount.Text = "تعداد سطرها :" + gvRecieveSms.RowCount;
        }

        private void txtMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks every typed key except digits and Backspace.
            if (!char.IsDigit(e.KeyChar) && (!e.KeyChar.Equals((char)Keys.Back)))
                e.Handled = true;
        }

        /// <summary>
        /// Suppresses the grid's data error only when the failing cell holds DBNull. Other errors
        /// keep the default handling.
        /// </summary>
        private void gvRecieveSms_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (gvRecieveSms.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens RecieveForm modally for the first selected row. It returns silently when there is
        /// no row or the row has no bound message.
        /// </summary>
        private void btnread_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvRecieveSms.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای ویرایش وجود ندارد.");
                    return;
                }
                if (gvRecieveSms.RowCount.Equals(0))
                {
                    return;
                } 
                RecieveSmsDATA result = (gvRecieveSms.SelectedRows[0].DataBoundItem as RecieveSmsDATA);

                if (result == null)
                {
                    return;
                }
                UI.form.RecieveForm recieveform = new UI.form.RecieveForm(result);
                recieveform.ShowDialog();
            }

            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }

        }

        /// <summary>
        /// A double-click behaves like the read button.
        /// </summary>
        private void gvRecieveSms_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            btnread_Click(null, null);

        }


        #region Detail
        /// <summary>
        /// Reloads all contacts. Single throws when none or several have this mobile, which Detail
        /// turns into its own error.
        /// </summary>
        private MokhatabDATA GetByMobile(string mobile)
        {
            return DAL.MokhatabDAL.GetAllMokhatab().Where(w => w.mobile1.Equals(mobile)).Single();
        }
        /// <summary>
        /// Fills the detail boxes, then looks up the sender's name. If the lookup fails it shows a
        /// fixed label and throws a new exception, which each caller reports or ignores. A null row
        /// throws on its first line.
        /// </summary>
        private void Detail(RecieveSmsDATA recievesms)
        {
            txtSmsIDDetail.Text = recievesms.RecieveID.ToString();
            txtMobileDetail.Text = recievesms.Mobile;
            txtTExtDetail.Text = recievesms.Message;
            txtTimeDetail.Text = recievesms.dtRecieve;
            try
            {
                MokhatabDATA mokhatab = GetByMobile(recievesms.Mobile);
                txtRecieverDetail.Text = mokhatab.fullName;
            }
            catch
            {
                txtRecieverDetail.Text = "ناشناس";
                throw new Exception("این مخاطب وجود ندارد.");
            }
        }

        private void gvRecieveSms_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (gvRecieveSms.Rows.Count == 0)
                    return;
                // Uses the first selected row, which may differ from the clicked cell's row while
                // selection is changing.
                var row = gvRecieveSms.SelectedRows[0].DataBoundItem as RecieveSmsDATA;
                Detail(row);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }

        }

        private void gvRecieveSms_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvRecieveSms.Rows.Count == 0)
                    return;
                var row = gvRecieveSms.SelectedRows[0].DataBoundItem as RecieveSmsDATA;
                Detail(row);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Follows CurrentRow, so moving with the keyboard also updates the details. Every
        /// exception is ignored here, so no status message appears.
        /// </summary>
        private void gvRecieveSms_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (gvRecieveSms.Rows.Count == 0)
                    return;
                var row = gvRecieveSms.CurrentRow.DataBoundItem as RecieveSmsDATA;
                Detail(row);
            }
            catch (Exception)
            {
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
