/*
 * Lists scheduled SMS sends held in sendRows, filters them in memory, and lets the user stop,
 * resume, resend or delete the selected send. Load fills sendRows from the DAL and marks sends
 * that never got a real send time as state 3, both in storage and in the list, before showing
 * them. Every filter control calls Search, which rebuilds the grid from sendRows. Every action
 * changes the selected row object, persists it through SmallTimerDAL and calls Search again.
 * Selecting a row fills the detail boxes, and an optional checkbox colors rows by send state.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UI.usercontrol
{
    public partial class DetailSms : System.Windows.Forms.UserControl
    {
       
        private Telerik.WinControls.UI.MasterGridViewTemplate gvMokhatabSmsTimer;

        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadGroupBox gbMokhatabSmsTimer;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel8;
        private MyTextBox txtSmsID;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private System.Windows.Forms.Panel panel5;
        private MyTextBox txtText;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.Panel panel9;
        private MyTextBox txtMobile;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private MyMaskedTextBox txtTimeSend2;
        private MyMaskedTextBox txtTimeSend1;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private System.Windows.Forms.Panel panel10;
        private Telerik.WinControls.UI.RadLabel lblCount;
        private MyButton btnCleanSmstimer;
        private System.Windows.Forms.Panel panel12;
        private MyTextBox txtTitleSms;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel lblCount1;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ارسالمجددToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem توقفارسالپیامکToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem خارجکردنازتوقفToolStripMenuItem;
        private Telerik.WinControls.UI.RadLabel lblcount3;
        private System.Windows.Forms.Panel panel13;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private System.Windows.Forms.DataGridView gvMokhatabSmsTimer1;
        private System.Windows.Forms.ComboBox cboTitle;
        private System.Windows.Forms.ComboBox cboTypeSend;
        private System.Windows.Forms.Panel panel14;
        private Telerik.WinControls.UI.RadCheckBox checkSelectColor;
        /// <summary>
        /// Master list of sends for this control. Grid rows are references to these same objects,
        /// so a change to a selected row is also a change in sendRows.
        /// </summary>
        public System.Collections.Generic.List<DATA.SmallTimerDATA> sendRows = new System.Collections.Generic.List<DATA.SmallTimerDATA>();
        /// <summary>
        /// Binding source over sendRows. Actions reset it after changing the list, and Search falls
        /// back to it when there is no filtered result.
        /// </summary>
        private System.Windows.Forms.BindingSource smalltimerSource = new System.Windows.Forms.BindingSource();
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private System.Windows.Forms.TextBox txtTimeSend;
        private System.Windows.Forms.TextBox txtMobileRec;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSmsTitl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtReciever;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtSmsID1;
        private System.Windows.Forms.TextBox txtstate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel7;
        public MyButton btnDelete;
        public MyButton btnSendAgani;
        public MyButton btnStopSms;
        public MyButton btnExitStopSms;

        private System.ComponentModel.IContainer components = null;
        //سازنده کلاس
        public DetailSms()
        {
            InitializeComponent();
        }

        public void DeleteSmalltimer(DATA.SmallTimerDATA smallTimer)
        {
            // The three values together identify one send record, because the same message and
            // contact can be scheduled again at another time by a resend.
            DAL.SmallTimerDAL.DeleteSmallTimer(smallTimer.SmsID, smallTimer.MokhatabID,smallTimer.DateTimeTimerSend);
            // Removal follows the DAL call, so a storage failure leaves the list as it was.
            sendRows.Remove(smallTimer);
            smalltimerSource.ResetBindings(false);
        }
        private void SetComboboxTitle()
        {
            // A placeholder carrying only a title is put at index 0, so it is listed first as the
            // all-states choice.
            DATA.StateSendSmsDATA stateSmsBinding = new DATA.StateSendSmsDATA { Title = "همه موارد" };
            var stateSendSmsDatas = DAL.StateSendSmsDAL.GetAllStateSendSms();
            stateSendSmsDatas.Insert(0, stateSmsBinding);

            this.cboTitle.DataSource = stateSendSmsDatas;
            cboTitle.DisplayMember = "Title";
            cboTitle.ValueMember = "StateSendSmsID";
            // Search treats a selected value equal to 0 as no state filter.
            cboTitle.SelectedValue = 0;
        }
        private void SetComboboxTypeSend()
        {
            // Search ignores index 0 and otherwise compares the selected item's text with
            // TypeSend, so these names must match the stored strings; the third one is exactly
            // what btnSendAgani writes. The numeric values are not read by Search.
            cboTypeSend.Items.Clear();
            cboTypeSend.Items.Add(new Item("همه موارد", 0));
            cboTypeSend.Items.Add(new Item("برنامه ریزی شده", 1));
            cboTypeSend.Items.Add(new Item("ارسال مجدد", 2));
            cboTypeSend.SelectedIndex = 0;

        }
        private void SetComboboxName()
        {
          
           
        }

        

        private class Item
        {
            public string Name;
            public int Value;
            public Item(string name, int value)
            {
                Name = name; Value = value;
            }
            /// <summary>
            /// ToString supplies the combo's display text, which is also what cboTypeSend.Text
            /// returns for the selection.
            /// </summary>
            public override string ToString()
            {
                return Name;
            }

        } 
        /// <summary>
        /// Supplies Persian text for the two grouping-panel strings of a Telerik grid; every other
        /// string id gets an empty string.
        /// </summary>
        public class PersianGridLocalizationProvider : Telerik.WinControls.UI.Localization.RadGridLocalizationProvider
        {
            // translate   
            public override string GetLocalizedString(string id)
            {
                switch (id)
                {
                    case Telerik.WinControls.UI.Localization.RadGridStringId.GroupingPanelDefaultMessage:
                        return "برای گروه بندی ستون مورد نظر را اینجا رها کنید.";
                    case Telerik.WinControls.UI.Localization.RadGridStringId.GroupingPanelHeader:
                        return "گروه بندی بر اساس :";
                    default:
                        return string.Empty;
                }
            }
        }
        /// <summary>
        /// Order matters here. The state lookup is set before binding, sendRows is loaded before
        /// the binding source and grid use it, and the filters are reset before the first Search so
        /// that it starts unfiltered.
        /// </summary>
        private void DetailSms_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Dock = System.Windows.Forms.DockStyle.Fill;
                gvMokhatabSmsTimer1.AutoGenerateColumns = false;
                gvMokhatabSmsTimer1.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
               
                // The state column shows titles by mapping each row's StateSendID through this
                // lookup, so the lookup is set before any rows bind.
                var colState = gvMokhatabSmsTimer1.Columns["colState"] as System.Windows.Forms.DataGridViewComboBoxColumn;
                colState.DataSource = DAL.StateSendSmsDAL.GetAllStateSendSms().ToList();
                colState.DisplayMember = "Title";
                colState.ValueMember = "StateSendSmsID";
                try
                {
                    // Sorting uses the text of StateSendID, so in this descending order "7" comes
                    // before "10".
                    sendRows = DAL.SmallTimerDAL.GetAllSmallTimer().OrderByDescending(o => o.StateSendID.ToString()).ToList();
                }
                catch (Exception)
                {
                    // Each inner catch swaps the DAL error for a message naming the part that
                    // failed. The outer catch shows it, and the rest of Load is skipped.
                    throw new Exception("اطلاعات جزییات ارسال بارگذاری نشد.");
                }
                try
                {
                    SetComboboxTitle();

                }
                catch (Exception)
                {
                    throw new Exception("اطلاعات وضعیت ارسال در قسمت جستجو بارگذاری نشد.");
                }

                SetComboboxTypeSend();

                // Both the binding source and this first grid binding wrap sendRows itself rather
                // than a copy; Search later replaces the grid source with filtered lists.
                smalltimerSource.DataSource = sendRows;
                gvMokhatabSmsTimer1.DataSource = new SortableBindingList.MySortableBindingList<DATA.SmallTimerDATA>(sendRows);
                // The filters are cleared and the first selected row is shown in the detail boxes
                // before the first search runs.
                btnCleanSmstimer_Click(null, null);
                gvMokhatabSmsTimer1_Click(null, null);
                Search();
                bool smstavorati = false;
                var failedsmss = DAL.SmallTimerDAL.GetFailedsms(smstavorati);
                for (int i = 0; i < failedsmss.Count(); i++)
                {
                    // Only failed sends with no real send time are changed. Each one is rebuilt
                    // with every field kept except the state, which becomes 3, and is then saved.
                    if (failedsmss[i].DateTimeSendreal == null)
                    {
                        var s = new DATA.SmallTimerDATA(failedsmss[i].SmsID, failedsmss[i].MokhatabID,
                            failedsmss[i].FirstName, failedsmss[i].LastName,
                            failedsmss[i].Mobile, failedsmss[i].TextSms, failedsmss[i].DateTimeTimerSend,
                            failedsmss[i].DateTimeSendreal, failedsmss[i].MessengerTitle, 3,
                            failedsmss[i].TitleSms, failedsmss[i].TypeSend, failedsmss[i].stopSms,
                            failedsmss[i].SmsDelay);
                        DAL.SmallTimerDAL.EditSendSmall(s);
                        // The same three-part key finds the matching rows in sendRows, so the list
                        // shows state 3 without reloading from storage.
                        foreach (var shown in sendRows.Where(w => w.SmsID == s.SmsID && w.MokhatabID == s.MokhatabID && w.DateTimeTimerSend == s.DateTimeTimerSend))
                            shown.StateSendID = 3;
                    }
                }
                // A second search rebinds the grid so the new states and the row count appear.
                Search();
                

            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Builds the view from sendRows alone, never from storage, so any change must be made in
        /// sendRows before this is called.
        /// </summary>
        private void Search()
        {
            try
            {
                // Starts from all rows. An empty SmsID box matches everything, because every
                // string starts with the empty string. Each filled box below narrows the query
                // further, and the query runs once, at ToList.
                IEnumerable<DATA.SmallTimerDATA> findresult = sendRows.Where(
              w => w.SmsID.ToString().StartsWith(this.txtSmsID.Text));
                if (!String.IsNullOrEmpty(this.txtText.Text))
                    findresult = findresult.Where
                        (w => w.TextSms.Contains(this.txtText.Text));
                // Name filters trim the box text. Text, title and name filters match anywhere
                // inside the field, while SmsID and mobile match from the start.
                if (!String.IsNullOrEmpty(this.txtFirstName.Text.Trim()))
                    findresult = findresult.Where
                        (w => w.FirstName.Contains(this.txtFirstName.Text.Trim()));
                if (!String.IsNullOrEmpty(this.txtLastName.Text.Trim()))
                    findresult = findresult.Where
                        (w => w.LastName.Contains(this.txtLastName.Text.Trim()));
                if (!String.IsNullOrEmpty(this.txtMobile.Text))
                    findresult = findresult.Where
                        (w => w.Mobile.StartsWith(this.txtMobile.Text));
                if (!String.IsNullOrEmpty(this.txtTitleSms.Text))
                {
                    findresult = findresult.Where
                        (w => w.TitleSms.Contains(this.txtTitleSms.Text));
                }
                // Each time bound applies only when its masked box is fully typed, and both bounds
                // are inclusive. dtsend is compared as text with the box text, so this acts as a
                // date range only while both use the same fixed layout.
                if(this.txtTimeSend1.MaskFull)
                    findresult = findresult.Where
                        (w => w.dtsend.CompareTo(this.txtTimeSend1.Text).Equals(1) || w.dtsend.CompareTo(this.txtTimeSend1.Text).Equals(0));
                if (this.txtTimeSend2.MaskFull)
                    findresult = findresult.Where
                        (w => w.dtsend.CompareTo(this.txtTimeSend2.Text).Equals(-1) || w.dtsend.CompareTo(this.txtTimeSend2.Text).Equals(0));
                // A selected value of 0 is the all-states placeholder; any other value must equal
                // StateSendID as a boxed value.
                if (this.cboTitle.SelectedIndex != (-1))
                    if (!cboTitle.SelectedValue.Equals(0))
                        findresult = findresult.Where
                            (w => w.StateSendID.Equals(this.cboTitle.SelectedValue));
                // Index 0 means all types; otherwise TypeSend must equal the shown item name, for
                // example "ارسال مجدد".
                if (this.cboTypeSend.SelectedIndex != (-1))
                    if (!cboTypeSend.SelectedIndex.Equals(0))
                        findresult = findresult.Where
                            (w => w.TypeSend.Equals(this.cboTypeSend.Text));

                if (findresult == null)
                    this.gvMokhatabSmsTimer1.DataSource = smalltimerSource;
                else
                    this.gvMokhatabSmsTimer1.DataSource = new SortableBindingList.MySortableBindingList<DATA.SmallTimerDATA>(findresult.ToList());
                // Refreshes the row count and, when coloring is on, the row colors for the new
                // binding.
                gvMokhatabSmsTimer1_DataBindingComplete(null, null);
            }
            catch (Exception)
            {
                // Any exception during filtering or binding, such as a null text field reaching
                // Contains, is reported as one generic search failure.
                GlobalClass.statusBar.SetFailedMessage("عملیات جستجو انجام نشد.");
            }
        }

        /// <summary>
        /// Each filter control re-runs Search on every change, so the grid follows the typing
        /// without a search button.
        /// </summary>
        private void txtSmsID_TextChanged(object sender, System.EventArgs e)
        {
            Search();
        }

        private void txtName_TextChanged(object sender, System.EventArgs e)
        {
            Search();
        }

        private void txtText_TextChanged(object sender, System.EventArgs e)
        {
            Search();
        }

        private void txtMobile_TextChanged(object sender, System.EventArgs e)
        {
            Search();
        }

        private void cboTitle_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Search();
        }

        private void txtTimeSend1_TextChanged(object sender, System.EventArgs e)
        {
            Search();
        }

        private void txtTimeSend2_TextChanged(object sender, System.EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// A row is required first. The confirmation step and the delete step each have their own
        /// catch, and both report to the status bar.
        /// </summary>
        public void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.gvMokhatabSmsTimer1.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای حذف وجود ندارد.");
                    return;
                }
                // Only a Yes answer deletes. The selected object is removed from storage and from
                // sendRows, the grid is rebuilt, and the message still reads the removed object's
                // fields.
                if (Telerik.WinControls.RadMessageBox.Show(Message.DeleteSms, Message.TitleWarning, System.Windows.Forms.MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        DATA.SmallTimerDATA smallTimer = this.gvMokhatabSmsTimer1.SelectedRows[0].DataBoundItem as DATA.SmallTimerDATA;
                        DeleteSmalltimer(smallTimer);
                        Search();
                        GlobalClass.statusBar.SetSuccessfulMessage(string.Format("گیرنده '{0}' با شماره '{1}' با موفقیت حذف شد.", smallTimer.FullName, smallTimer.SmsID));
                        gvMokhatabSmsTimer1_DataBindingComplete(null, null);
                    }
                    catch (Exception ex)
                    {
                        GlobalClass.statusBar.SetFailedMessage(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }

        }

        private void cboTitle_Enter(object sender, System.EventArgs e)
        {

        }

        private void cboTitle_Leave(object sender, System.EventArgs e)
        {

        }

        private void txtTitleSms_TextChanged(object sender, System.EventArgs e)
        {
            Search();
        }
        public void btnCleanSmstimer_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Resets every filter to its empty or all state and turns row coloring off.
                txtText.Clear();
                txtSmsID.Clear();
                txtFirstName.Clear();
                txtLastName.Clear();
                txtMobile.Clear();
                txtTimeSend1.Clear();
                txtTimeSend2.Clear();
                txtTitleSms.Clear();
                cboTitle.SelectedValue = 0;
                cboTypeSend.SelectedIndex =0;
                checkSelectColor.Checked = false;
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }
        private void txtSmsID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only digits and Backspace are accepted as typed keys; every other key press is
            // dropped.
            if (!char.IsDigit(e.KeyChar) && !e.KeyChar.Equals((char)System.Windows.Forms.Keys.Back)) e.Handled = true;

        }

        private void txtMobile_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !e.KeyChar.Equals((char)System.Windows.Forms.Keys.Back)) e.Handled = true;
        }

        /// <summary>
        /// Stops a pending send by setting stopSms and state 4 on the selected row and saving it.
        /// </summary>
        private void btnStopSms_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.gvMokhatabSmsTimer1.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای توقف پیامک وجود ندارد.");
                    return;
                }
                var smallTimer = this.gvMokhatabSmsTimer1.SelectedRows[0].DataBoundItem as DATA.SmallTimerDATA;
                // Rows in state 2 or state 4 are refused by throwing, and the outer catch turns
                // that into a status message.
                if (smallTimer.StateSendID == 2)
                {
                    throw new Exception("پیامک ارسال شده متوقف نمی شود.");
                }
                if (smallTimer.StateSendID == 4)
                    throw new Exception("پیامک قبلا متوقف شده است.");
                if (Telerik.WinControls.RadMessageBox.Show(Message.Stopsms, Message.TitleWarning, System.Windows.Forms.MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The old values are kept so that, if saving fails, the in-memory row is set
                    // back to match storage.
                    bool? stop = smallTimer.stopSms;
                    int state = smallTimer.StateSendID;
                    try
                    {

                        smallTimer.stopSms =true;
                        smallTimer.StateSendID = 4;
                        DAL.SmallTimerDAL.EditSendSmall(smallTimer);
                        // The row object is shared with sendRows, so resetting the source and
                        // searching again shows the new state.
                        smalltimerSource.ResetBindings(false);
                        Search();
                        GlobalClass.statusBar.SetSuccessfulMessage(string.Format("پیامک گیرنده '{0}' با شماره '{1}' با موفقیت متوقف شد.", smallTimer.FullName, smallTimer.SmsID));

                    }
                    catch (Exception ex)
                    {
                        smallTimer.stopSms = stop;
                        smallTimer.StateSendID = state;
                        GlobalClass.statusBar.SetFailedMessage(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void توقفارسالپیامکToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // An empty grid is ignored without a message, unlike the button itself.
            if (this.gvMokhatabSmsTimer1.RowCount == 0) return;
            btnStopSms_Click(null, null);
        }

        /// <summary>
        /// Colors rows of a Telerik grid by the colState cell: 1 gives white, 7 yellow, 6 red and 5
        /// light green. Any other value resets the local fill settings, so a reused row element
        /// does not keep the colors of an earlier row.
        /// </summary>
        private void gvMokhatabSmsTimer1_RowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
        {
            if ((int)e.RowElement.RowInfo.Cells["colState"].Value == 1)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                e.RowElement.BackColor = System.Drawing.Color.White;
            }
            else if ((int)e.RowElement.RowInfo.Cells["colState"].Value == 7)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                e.RowElement.BackColor = System.Drawing.Color.Yellow;
            }
            else if ((int)e.RowElement.RowInfo.Cells["colState"].Value == 6)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                e.RowElement.BackColor = System.Drawing.Color.Red;
            }
            else if ((int)e.RowElement.RowInfo.Cells["colState"].Value == 5)
            {
                e.RowElement.DrawFill = true;
                e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
                e.RowElement.BackColor = System.Drawing.Color.LightGreen;
            }
            else
            {
                e.RowElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.RowElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
            }
            
        }

        /// <summary>
        /// A resend adds a new scheduled record rather than changing the selected one, so the old
        /// row keeps its state.
        /// </summary>
        private void btnSendAgani_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.gvMokhatabSmsTimer1.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای ارسال مجدد پیامک وجود ندارد.");
                    return;
                }
                var smallTimer =this.gvMokhatabSmsTimer1.SelectedRows[0].DataBoundItem as DATA.SmallTimerDATA;

                // Seconds are dropped and two minutes are added, so a click at 14:37:52 schedules
                // the resend for 14:39:00.
                DateTime now = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                    DateTime.Now.Hour, DateTime.Now.Minute, 0);
                DateTime dateTime = now.AddMinutes(2);
                  // The new send copies the message, contact and delay from the selected row. It
                  // has no real send time, an empty messenger title, state 1 and type "ارسال
                  // مجدد", and it is not stopped.
                  DATA.SmallTimerDATA s=new DATA.SmallTimerDATA(smallTimer.SmsID,smallTimer.MokhatabID,smallTimer.FirstName,smallTimer.LastName,
                    smallTimer.Mobile, smallTimer.TextSms,dateTime, null, "",1, smallTimer.TitleSms, "ارسال مجدد",false,smallTimer.SmsDelay);
                  // The record is stored first and only then added to sendRows, so a storage
                  // failure adds nothing to the list.
                  DAL.SmallTimerDAL.AddSmallTimer(s);
                  sendRows.Add(s);
                smalltimerSource.ResetBindings(false);
                Search();
                GlobalClass.statusBar.SetSuccessfulMessage(string.Format("پیامک گیرنده '{0}' با شماره '{1}' مجدداً ارسال خواهد شد.", smallTimer.FullName, smallTimer.SmsID));

            }
            catch (System.Data.OleDb.OleDbException oex)
            {
                // For the one error code checked, the already-resent notice is shown for the
                // selected row; other OLE DB errors show their own message. Exceptions of any
                // other type are rethrown to the caller.
                DATA.SmallTimerDATA smallTimer = this.gvMokhatabSmsTimer1.SelectedRows[0].DataBoundItem as DATA.SmallTimerDATA;
                if (oex.ErrorCode == -2147467259) GlobalClass.statusBar.SetFailedMessage(string.Format("پیامک گیرنده '{0}'با شماره '{1}' هم اکنون ارسال مجدد شد.", smallTimer.FullName, smallTimer.SmsID));
                else GlobalClass.statusBar.SetFailedMessage(oex.Message);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ارسالمجددToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (this.gvMokhatabSmsTimer1.RowCount == 0) return;
            btnSendAgani_Click(null, null);
        }

        private void خارجکردنازتوقفToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {   if (this.gvMokhatabSmsTimer1.RowCount == 0) return;
                btnExitStopSms_Click(null, null);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
}

        /// <summary>
        /// These overloads, which take Telerik position arguments, also just re-run Search.
        /// </summary>
        private void cboTitle_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            Search();
        }

        private void txtTypesend_TextChanged(object sender, System.EventArgs e)
        {
            Search();
        }

        private void cboTypeSend_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            Search();
        }

        private void cboname_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            Search();
        }

        private void cboname_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void cboTitle_TextChanged(object sender, System.EventArgs e)
        {
            Search();
        }

        #region Color Row
        /// <summary>
        /// Colors each bound row by StateSendID: 1 gives white, 2 green, 3 red and 4 yellow. Rows
        /// in any other state keep their current color. It walks every row, and it runs only while
        /// the color checkbox is on.
        /// </summary>
        private void SetColorGVSmsTimer()
        {
            for (int i = 0; i < this.gvMokhatabSmsTimer1.RowCount; i++)
            {
                var smalltimer = this.gvMokhatabSmsTimer1.Rows[i].DataBoundItem as DATA.SmallTimerDATA;
                if (smalltimer.StateSendID == 1)
                    gvMokhatabSmsTimer1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                else if (smalltimer.StateSendID == 2)
                    gvMokhatabSmsTimer1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Green;
                else if (smalltimer.StateSendID.Equals(3))
                    gvMokhatabSmsTimer1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red; 
                else if (smalltimer.StateSendID.Equals(4))
                    gvMokhatabSmsTimer1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
            }
        
        }
        #endregion
        private void gvMokhatabSmsTimer1_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebind, including the direct calls from Search with null arguments.
            this.lblcount3.Text = "تعداد سطرها :" + this.gvMokhatabSmsTimer1.RowCount.ToString();
            if (checkSelectColor.Checked)
                SetColorGVSmsTimer();
        }


        private void gvMokhatabSmsTimer1_CellFormatting(object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
        }

        private void cboTypeSend_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Search();
        }

        private void gvMokhatabSmsTimer1_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            // Only a cell holding DBNull cancels the error; other data errors are left as they
            // are.
            if (gvMokhatabSmsTimer1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == System.DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        private void checkSelectColor_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Turning coloring on paints the rows at once under a wait cursor. Turning it off
            // paints every row white rather than clearing the style.
            if (checkSelectColor.Checked)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                gvMokhatabSmsTimer1_DataBindingComplete(null, null);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            else
            {
                for (int i = 0; i < this.gvMokhatabSmsTimer1.RowCount; i++)
                {
                   gvMokhatabSmsTimer1.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }

        private DATA.StateSendSmsDATA GetBystateID(int stateSendID)
        {
            // Reads the whole state table on every call. Single throws when no state, or more than
            // one state, has the ID, and the callers' catch shows that message.
            return DAL.StateSendSmsDAL.GetAllStateSendSms()
                .Single(w => w.StateSendSmsID.Equals(stateSendID));
        }

        private void Detail(DATA.SmallTimerDATA detailSms)
        {
            // Fills the read-only detail boxes from one row, including the state title looked up
            // by its ID.
            txtSmsID1.Text = detailSms.SmsID.ToString();
            txtReciever.Text = detailSms.FullName;
            txtSmsTitl.Text = detailSms.TitleSms;
            txtMobileRec.Text = detailSms.Mobile;
            txtTimeSend.Text = detailSms.dtsend;
            var stateSms = GetBystateID(detailSms.StateSendID);
            txtstate.Text = stateSms.Title;

           
        }

        private void gvMokhatabSmsTimer1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.gvMokhatabSmsTimer1.Rows.Count == 0) return;
                // An empty grid is skipped; otherwise the first selected row fills the detail
                // boxes.
                var s = this.gvMokhatabSmsTimer1.SelectedRows[0].DataBoundItem as DATA.SmallTimerDATA;
                Detail(s);

            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void gvMokhatabSmsTimer1_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.gvMokhatabSmsTimer1.Rows.Count == 0) return;
                var s = this.gvMokhatabSmsTimer1.SelectedRows[0].DataBoundItem as DATA.SmallTimerDATA;
                Detail(s);


            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnExitStopSms_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.gvMokhatabSmsTimer1.RowCount == 0) return;
                var smallTimer = this.gvMokhatabSmsTimer1.SelectedRows[0].DataBoundItem as DATA.SmallTimerDATA;
                // Only a stopped row (state 4) is resumed, moving to state 1 with stopSms false.
                // If saving fails, the old values are restored and the error is rethrown to the
                // outer catch. Rows in states 1 to 3 get an error message, and a row in any other
                // state is left as it is with no message.
                if (smallTimer.StateSendID==4)
                {
                    bool? stop = smallTimer.stopSms;
                    smallTimer.stopSms = false;
                    smallTimer.StateSendID = 1;
                    try { DAL.SmallTimerDAL.EditSendSmall(smallTimer); }
                    catch { smallTimer.stopSms = stop; smallTimer.StateSendID = 4; throw; }
                        smalltimerSource.ResetBindings(false);
                        Search();
                        GlobalClass.statusBar.SetSuccessfulMessage(string.Format("پیامک گیرنده '{0}' با شماره '{1}' از حالت توقف خارج شد.", smallTimer.FullName, smallTimer.SmsID));          
                }
                else if (smallTimer.StateSendID == 1 || smallTimer.StateSendID == 2 || smallTimer.StateSendID == 3)
                    throw new Exception("امکان خارج کردن از توقف در صورت متوقف بودن پیامک است.");

                    
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void gvMokhatabSmsTimer1_CurrentCellChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.gvMokhatabSmsTimer1.Rows.Count == 0) return;
                // Uses the current row rather than the selection. Any error here, such as a null
                // current row, is ignored.
                var s = this.gvMokhatabSmsTimer1.CurrentRow.DataBoundItem as DATA.SmallTimerDATA;
                Detail(s);
            }
            catch (Exception) { }
        }

        private void panel16_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void txtFirstName_TextChanged(object sender, System.EventArgs e)
        {
            Search();
        }

        private void txtLastName_TextChanged(object sender, System.EventArgs e)
        {
            Search();
        }

        private void cboTitle_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Designer components are disposed only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn InsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        /// <summary>
        /// Load finds this column by its name and gives it the state lookup.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn colState;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;

        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private MyTextBox txtLastName;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private MyTextBox txtFirstName;
        private Telerik.WinControls.UI.RadLabel radLabel13;
    }
}
