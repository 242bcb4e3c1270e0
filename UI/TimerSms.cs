/*
 * Lists stored SMS records in a grid, narrows them with several search boxes, and shows the
 * selected record's fields in a detail panel. On load the full list is read once into smses, and
 * each filter change calls Search, which builds a new sortable list from smses and rebinds the
 * grid. Selection handlers then pass the chosen row to Detail. In management mode the add, edit
 * and delete buttons go through AddTimerSms or DALSms, and AddSms, EditSms and DeleteSms update
 * smses before Search runs again. In picker mode those buttons are hidden, and the select button
 * hands the chosen record to an AddTimerSms and closes the host form.
 */
using DATA;
using DAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using UI.form;
using System.Data.SqlClient;
using SortableBindingList;
using UI.usercontrol;

namespace UI
{
    public partial class TimerSms : UserControl
    {
        /// <summary>
        /// Records read on load. Search always filters this list, so added, edited or deleted
        /// records appear in the grid only after AddSms, EditSms or DeleteSms has updated it.
        /// </summary>
        List<SmsDATA> smses = new List<SmsDATA>();

        /// <summary>
        /// Given smses as its data source on load. ResetBindings is called on it after each change
        /// to the list.
        /// </summary>
        BindingSource SmsSource = new BindingSource();

        /// <summary>
        /// Set only by the picker-mode constructor; btnselect_Click passes the chosen record to it.
        /// </summary>
        AddTimerSms contex = null;

        /// <summary>
        /// Host form that btnselect_Click closes after a pick. It stays null in management mode,
        /// where btnselect is hidden.
        /// </summary>
        SMSDefault_fm frm = null;

        /// <summary>
        /// Management mode. Hiding the select button also makes a grid double-click open the editor
        /// instead of picking.
        /// </summary>
        public TimerSms()
        {
            InitializeComponent();
            btnselect.Visible = false;
        }

        /// <summary>
        /// Picker mode. The add, edit and delete buttons are hidden, so the select button is the
        /// only action, and a double-click triggers it.
        /// </summary>
        public TimerSms(AddTimerSms contex, SMSDefault_fm frm)
        {
            InitializeComponent();
            this.contex = contex; 
            this.frm = frm;
            btnAddSmsTimer.Visible = false;
            btnEditSmsTimer.Visible = false;
            btnDeleteSmsTimer.Visible = false;
            btnselect.Location = new Point(841, 8); 
        }

        /// <summary>
        /// Appends the new record to smses and then reruns Search, so the grid shows it only if it
        /// passes the current filters.
        /// </summary>
        public void AddSms(SmsDATA Addsms)
        {
            smses.Add(Addsms);
            SmsSource.ResetBindings(false);
            Search();
        }


        /// <summary>
        /// The editSms argument is not located in smses. Its values are copied onto the object
        /// behind the first selected grid row, which therefore must be the record being edited when
        /// this is called.
        /// </summary>
        public void EditSms(SmsDATA editSms)
        {
            SmsDATA t = gvTimerSmsList.SelectedRows[0].DataBoundItem as SmsDATA;
            t.copy(editSms);
            SmsSource.ResetBindings(false);
            Search();
        }


        /// <summary>
        /// The database delete runs first, so if DALSms throws, smses keeps the record. This method
        /// does not rebind the grid; btnDeleteSmsTimer_Click_1 calls Search afterwards.
        /// </summary>
        public void DeleteSms(SmsDATA deleteSms) 
        {
            DALSms.DeleteSms(deleteSms.SmsID);
            smses.Remove(deleteSms);
            SmsSource.ResetBindings(false);
        }

        #region Events 

        private void TimerSms_Load(object sender, EventArgs e)
        {
            try
            {
                Dock = DockStyle.Fill;
                gvTimerSmsList.AutoGenerateColumns = false;
                gvTimerSmsList.DefaultCellStyle.ForeColor = Color.Black;
                // Runs before smses is filled because it reads its records straight from DALSms.
                SetComboboxState();
                try
                {
                    // Newest registration first, which sets the grid's initial order.
                    smses = DALSms.GetAllSms().OrderByDescending(o => o.DateTimeRegister).ToList();
                }
                catch
                {
                    // Only this localized message reaches the status bar through the outer catch;
                    // the DAL exception's own message is not shown.
                    throw new Exception("بارگذاری اطلاعات پیامک انجام نشد.");
                }
                SmsSource.DataSource = smses;
                gvTimerSmsList.DataSource = new MySortableBindingList<SmsDATA>(smses);
                // Resets the filter boxes and the combo to the catch-all entry, then fills the
                // detail panel from the row selected after binding.
                btnCleangroup_Click_1(null,null);
                gvTimerSmsList_Click_2(null, null);

            }
            catch (Exception ex)
            {   
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void SetComboboxState()
        {
            // One entry per SMS that has a matching send type, keyed by SmsID. For example,
            // EverytimeSend 2 with type title T gives the text "2 T" plus the fixed suffix.
            List<IdTitlePair<int, string>> listz = (from a in TypeSendDAL.GetAllTypeSend()
                                          join b in DALSms.GetAllSms()
                                          on a.TypeSendID equals b.TypeSendID
                                          select new { ID = b.SmsID, Title = b.EverytimeSend + " " + a.Titletype + " یکبار" }).Select(s => new IdTitlePair<int, string>(s.ID, s.Title)).ToList();
            // Value 0 is the catch-all; Search skips the state filter when it is selected.
            listz.Add(new IdTitlePair<int, string>(0, "همه موارد"));
            // Duplicates are removed by whatever equality IdTitlePair defines.
            cboState.DataSource = listz.Distinct().ToList();
            cboState.DisplayMember = "Title";
            cboState.ValueMember = "ID";
            cboState.SelectedValue = 0;
        }

        /// <summary>
        /// Adds one Where clause for each filled filter box. The query is deferred, so all clauses
        /// run together at ToList. Any exception becomes a single status-bar message.
        /// </summary>
        private void Search()
        {
            try
            {
                // An empty ID box matches every record, because every string starts with "". With
                // the text "12", SmsID 123 matches but 312 does not.
                var list = from w in smses
                           where w.SmsID.ToString().StartsWith(txtSmsID.Text.Trim())
                           select w;
                if (!string.IsNullOrEmpty(txttitleSms.Text))
                    list = from w in list
                           where w.Title.Contains(txttitleSms.Text.Trim())
                           select w;
                if (!string.IsNullOrEmpty(txtTextSms.Text))
                    list = from w in list
                           where w.Message.Contains(txtTextSms.Text.Trim())
                           select w;
                // Applied only when the masked box is completely filled. The first ten characters
                // of dtr must then equal the box text exactly.
                if (txtRegister.MaskFull)
                    list = from w in list
                           where !(w.dtr.Substring(0, 10).CompareTo(txtRegister.Text.Trim()) != 0)
                           select w;
                if (!string.IsNullOrEmpty(txtCommand.Text))
                    list = from w in list
                           where w.Comment.Contains(txtCommand.Text.Trim())
                           select w;
                // SelectedIndex is -1 when nothing is selected. SelectedValue is compared as a
                // boxed object, so only an int 0 counts as the catch-all.
                if (cboState.SelectedIndex != -1)
                    if (!cboState.SelectedValue.Equals(0))
                        list = from w in list
                               where w.SmsID.Equals(cboState.SelectedValue)
                               select w;
                if (list == null)
                    gvTimerSmsList.DataSource = bindingSource1;
                else
                    gvTimerSmsList.DataSource = new MySortableBindingList<SmsDATA>(list.ToList()); 
                 // Refreshes the detail panel from the first selected row of the new binding.
                 gvTimerSmsList_CellClick(null, null);
            }
            catch (Exception)
            {
                GlobalClass.statusBar.SetFailedMessage("عملیات جستجو انجام نشد.");
            }
        }

        private void txtTimerID_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txttitleSms_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtTextSms_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtRegister_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtCommand_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Single throws if the type id matches no send type, or more than one.
        /// </summary>
        private TypeSendDATA GetByTypeSendID(int typeSendID)
        {
            return (from w in TypeSendDAL.GetAllTypeSend()
                    where w.TypeSendID.Equals(typeSendID)
                    select w).Single();
        }

        /// <summary>
        /// Fills the read-only detail boxes from one record. The state text is rebuilt from the
        /// same join that SetComboboxState uses, and Single throws if that join has no entry for
        /// this SmsID. The callers catch this.
        /// </summary>
        private void Detail(SmsDATA timer)
        {
            TypeSendDATA typeSend = GetByTypeSendID(timer.TypeSendID);
            IEnumerable<IdTitlePair<int, string>> listz = (from a in TypeSendDAL.GetAllTypeSend()
                                                 join b in DALSms.GetAllSms()
                                                 on a.TypeSendID equals b.TypeSendID
                                                 select new { ID = b.SmsID, Title = b.EverytimeSend + " " + a.Titletype + " یکبار" }).Select(s => new IdTitlePair<int, string>(s.ID, s.Title));
            txtCommandDetail.Text = timer.Comment;
            txtRegisterDetail.Text = timer.dtr.Substring(0, 10);
            txtSmsIDDetail.Text = timer.SmsID.ToString();
            txtTExtDetail.Text = timer.Message;
            txtTitleDetail.Text = timer.Title;
            // Type 3 appends the two characters of startdt at offset 8 plus the type title. That
            // Substring throws if startdt is shorter than ten characters.
            if (timer.TypeSendID==3)
                txtState.Text = listz.Single(s => s.ID.Equals(timer.SmsID)).Title+"-"+timer.startdt.Substring(8, 2)+"ام هر"+typeSend.Titletype;
            else
                txtState.Text = listz.Single(s => s.ID.Equals(timer.SmsID)).Title;
            // With no start date the box is cleared, so a value from a previously shown record
            // does not remain.
            if (timer.StartDateTime.HasValue)
            {
                txtStartDate.Text = timer.startdt.Substring(0, 10);
            }
            else
            {
                txtStartDate.Clear();
            }
        }

        private void cboState_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            Search();
        }

        private void txtSearchAll_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void cboState_Enter(object sender, EventArgs e)
        {

        }

        private void cboState_Leave(object sender, EventArgs e)
        {

        }

        private void txtSmsID_TextChanged(object sender, EventArgs e)
        {

            Search();
        }

        private void txttitleSms_TextChanged_1(object sender, EventArgs e)
        {
            Search();
        }

        private void txtTextSms_TextChanged_1(object sender, EventArgs e)
        {
            Search();
        }

        private void txtRegister_TextChanged_1(object sender, EventArgs e)
        {
            Search();
        }

        private void txtCommand_TextChanged_1(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Blocks every typed character except digits and Backspace, so the ID filter receives
        /// numeric prefixes from the keyboard.
        /// </summary>
        private void txtSmsID_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// Public so other code can reset the filters. It also clears txtState, the state box in
        /// the detail panel. Setting the combo to 0 selects the catch-all entry.
        /// </summary>
        public void btnCleangroup_Click_1(object sender, EventArgs e)
        {
            try
            {
                txtCommand.Clear();
                txtRegister.Clear();
                txtState.Clear();
                txtTextSms.Clear();
                txttitleSms.Clear();
                txtSmsID.Clear();
                cboState.SelectedValue = 0;
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// The modal dialog gets this control so it can call back into it. Afterwards, the
        /// row-count label is refreshed by calling the binding-complete handler directly.
        /// </summary>
        public void btnAddSmsTimer_Click(object sender, EventArgs e)
        {
            try
            {
                AddTimerSms a = new AddTimerSms(this);
                a.ShowDialog();
                gvTimerSmsList_DataBindingComplete(null, null);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// An empty grid is reported instead of opening the editor. Otherwise the first selected
        /// row's record is passed to AddTimerSms, with the dialog title set for editing.
        /// </summary>
        public void btnEditSmsTimer_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (gvTimerSmsList.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای ویرایش وجود ندارد.");
                    return;
                }
                SmsDATA Getsmsrow = gvTimerSmsList.SelectedRows[0].DataBoundItem as SmsDATA;
                AddTimerSms EditSmsTi = new AddTimerSms(this, Getsmsrow);
                EditSmsTi.Text = "ویرایش پیامک";
                EditSmsTi.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Nothing happens unless the user confirms. After the delete, Search rebinds the grid, and
        /// the success message uses the ID and title taken from the record before removal.
        /// </summary>
        public void btnDeleteSmsTimer_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (gvTimerSmsList.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای حذف وجود ندارد.");
                    return;
                }
                if (RadMessageBox.Show(Message.DeleteSms, Message.TitleWarning, MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                    try
                    {
                        SmsDATA getsmsrow = gvTimerSmsList.SelectedRows[0].DataBoundItem as SmsDATA;
                        DeleteSms(getsmsrow);
                        Search();
                        GlobalClass.statusBar.SetSuccessfulMessage(string.Format("پیامک شماره '{0}' با عنوان '{1}' با موفقیت حذف شد.", getsmsrow.SmsID, getsmsrow.Title)); 
                        gvTimerSmsList_DataBindingComplete(null, null);
                    }
                    catch
                    {
                        // Rethrows to the outer catch, which puts the message on the status bar.
                        throw;
                    }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Picker-mode action: hands the first selected record to contex and then closes frm. Both
        /// are set only by the two-argument constructor.
        /// </summary>
        private void btnselect_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvTimerSmsList.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای انتخاب وجود ندارد.");
                    return;
                }
                SmsDATA getsmsrow = gvTimerSmsList.SelectedRows[0].DataBoundItem as SmsDATA;
                contex.AddEarlierSms(getsmsrow);
                frm.Close();               
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Detail-panel refresh used on load. It does nothing when the grid is empty.
        /// </summary>
        private void gvTimerSmsList_Click_2(object sender, EventArgs e)
        {
            try
            {
                if (gvTimerSmsList.Rows.Count == 0)
                    return;
                SmsDATA getsmsrow = gvTimerSmsList.SelectedRows[0].DataBoundItem as SmsDATA;    
               
                Detail(getsmsrow);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// The select button's visibility decides which action a double-click runs: edit in
        /// management mode, pick in picker mode.
        /// </summary>
        private void gvTimerSmsList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (gvTimerSmsList.Rows.Count == 0)
                    return;
                if (!btnselect.Visible)
                {
                    // A user without the edit right (its button disabled) may not edit by double-click either.
                    if (btnEditSmsTimer.Enabled) btnEditSmsTimer_Click_1(null, null);
                }
                else
                    btnselect_Click(null, null);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Also called directly with null arguments after add and delete, because it reads only the
        /// grid's current RowCount.
        /// </summary>
        private void gvTimerSmsList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblRowCount.Text = "تعداد سطرها :" + gvTimerSmsList.RowCount;            
        }

        /// <summary>
        /// Called by Search after each rebinding as well as on cell clicks, so the detail panel
        /// follows the first selected row.
        /// </summary>
        private void gvTimerSmsList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (gvTimerSmsList.Rows.Count == 0)
                    return;
                SmsDATA getsmsrow = gvTimerSmsList.SelectedRows[0].DataBoundItem as SmsDATA;
                Detail(getsmsrow);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        #endregion
        
        private void cboState_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Cancels the grid's data error only when the cell value is DBNull. Other errors go
        /// through the grid's default error handling.
        /// </summary>
        private void gvTimerSmsList_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (gvTimerSmsList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        private void gvTimerSmsList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void gvTimerSmsList_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow may be null while the grid is rebinding; then there is nothing to show.
                if (gvTimerSmsList.Rows.Count == 0 || gvTimerSmsList.CurrentRow == null)
                    return;
                // Uses CurrentRow, the row holding the focused cell, rather than SelectedRows. The
                // panel therefore follows keyboard navigation too.
                SmsDATA getsmsrow = gvTimerSmsList.CurrentRow.DataBoundItem as SmsDATA;
                Detail(getsmsrow);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Opens Calculatefees_fm modally. Nothing is passed to it or read back from it here.
        /// </summary>
        private void btnSendNow_Click(object sender, EventArgs e)
        {
            try
            {
                Calculatefees_fm a = new Calculatefees_fm();
                a.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container's components before the base control releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-managed controls. The add, edit and delete buttons are public so code outside
        /// this control can show, hide or enable them; the double-click handler checks
        /// btnEditSmsTimer.Enabled.
        /// </summary>
        private BindingSource bindingSource1;
        private SplitContainer splitContainer1;
        private RadPageView radPageView1;
        private RadPageViewPage radPageViewPage1;
        private TextBox txtState;
        private TextBox txtSmsIDDetail;
        private TextBox txtCommandDetail;
        private TextBox txtRegisterDetail;
        private TextBox txtTExtDetail;
        private TextBox txtTitleDetail;
        private Panel panel1;
        private RadLabel radLabel3;
        private RadGroupBox gbTimerSmsList;
        private FlowLayoutPanel flowLayoutPanel2;
        private Panel panel3;
        private MyTextBox txtSmsID;
        private RadLabel radLabel2;
        private Panel panel2;
        private MyTextBox txttitleSms;
        private RadLabel radLabel1;
        private Panel panel6;
        private MyTextBox txtTextSms;
        private RadLabel radLabel6;
        private Panel panel5;
        private MyMaskedTextBox txtRegister;
        private RadLabel radLabel4;
        private Panel panel8;
        private RadLabel radLabel7;
        private Panel panel9;
        private MyTextBox txtCommand;
        private RadLabel radLabel8;
        private MyButton btnCleangroup;
        private RadLabel lblCount;
        private Panel panel4;
        private MyButton btnselect;
        private RadLabel lblRowCount;
        private DataGridView gvTimerSmsList;
        private ComboBox cboState;
        private Panel panel7;
        private Panel panel10;
        public MyButton btnAddSmsTimer;
        private Panel panel11;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewComboBoxColumn colTypeSend;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        public MyButton btnDeleteSmsTimer;
        public MyButton btnEditSmsTimer;
        private RadLabel radLabel10;
        private RadLabel radLabel11;
        private RadLabel radLabel13;
        private RadLabel radLabel14;
        private RadLabel radLabel12;
        private RadLabel radLabel5;
        private RadLabel radLabel9;
        private TextBox txtStartDate;

        /// <summary>
        /// Supplies text for two grid string ids. Every other id gets an empty string.
        /// </summary>
        public class PersianGridLocalizationProvider : RadGridLocalizationProvider
        {
            public override string GetLocalizedString(string id)
            {
                switch (id)
                {
                    case RadGridStringId.GroupingPanelDefaultMessage:
                        return "برای گروه بندی ستون مورد نظر را اینجا رها کنید.";
                    case RadGridStringId.GroupingPanelHeader:
                        return "گروه بندی بر اساس :";
                    default:
                        return string.Empty;
                }
            }
        }
        /// <summary>
        /// A name and integer pair. ToString returns the name, so a control that displays the
        /// object shows the name.
        /// </summary>
        class Item
        {
            public Item(string name, int value)
            {
                Name = name;
                Value = value;
            }
            public string Name;
            public int Value;
            public override string ToString()
            {
                return Name;
            }
        }


    }
}
