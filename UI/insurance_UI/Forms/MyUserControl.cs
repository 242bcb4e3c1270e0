/*
 * Loads wage records into a grid and lets the user narrow them, first by payment-status checkboxes
 * and then by insurance ID, contact, maturity-date range and agent name. AddRange reloads every
 * wage from WageDAL into the shared bindWage, gathers the checked status buckets into searchRange,
 * and then calls search, which layers further Where clauses onto searchFilter and binds the result
 * to GVWage. Selecting a row fills the detail text boxes by looking the person up in persons and
 * fetching the insurance and its payment method. The Excel import reads a workbook, converts its
 * dates, writes them through WageDAL, colours the sheet, logs the run and then reloads through
 * AddRange. The Load handler must fill persons before any row handler runs, because those handlers
 * look people up in that list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI.Localization;
using BIZ;
using DATA;
using DAL;
using SortableBindingList;
using UI;
using UI.Forms;
using UI.form;
using UI.usercontrol;

namespace insurance_UI.Forms
{
    public partial class MyUserControl : UserControl
    {
        #region Variable

        /// <summary>
        /// Every wage row from the last AddRange call; bindWage is built from this list.
        /// </summary>
        List<WageDATA> lWage = null;
        /// <summary>
        /// Rows read from the last imported workbook, then replaced by the subset whose dates
        /// parsed.
        /// </summary>
        List<ExcelDATA> lExcel = null;
        /// <summary>
        /// Contacts loaded once in the Load handler; they feed the grid's combo column and the row
        /// handlers' Single lookups, which throw when a Person_ID matches no contact or more than
        /// one.
        /// </summary>
        List<MokhatabDATA> persons = null;
        MokhatabDATA personl = null;
        InsuranceLifeDATA insLife = new InsuranceLifeDATA();
        PayMethod_DATA payMethod = null;
        /// <summary>
        /// filePath, allrecords and the two record-number lists are set during an Excel import and
        /// read when its log entry is built.
        /// </summary>
        private string filePath;
        private int allrecords;
        List<int> succeedRecords;
        List<int> failedRecords;
        /// <summary>
        /// Deferred query chain over searchRange, rebuilt by search; btnCalculatefees_Click filters
        /// it again, so it reflects whatever filters were active at the last search.
        /// </summary>
        IEnumerable<WageDATA> searchFilter = null;
        /// <summary>
        /// Union of the checked status buckets; it stays null until AddRange first runs.
        /// </summary>
        List<WageDATA> searchRange = null;
        /// <summary>
        /// Static, so the static WageUpdate can reach it, and every instance of this control shares
        /// the same list.
        /// </summary>
        static BindingList<WageDATA> bindWage = null;
        LogDATA NewLog = null;
        /// <summary>
        /// The first SelectedIndexChanged, raised while SetcboFullName binds the combo, only sets
        /// this flag and does not search.
        /// </summary>
        bool nameComboLoaded = false;// برای بار اول که فرم لود میشود فیلد نام فعال نیست

        #endregion

        #region Controls

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadPanel LeftPanel;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadGroupBox GBSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel8;
        private MyTextBox txtInsID;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private System.Windows.Forms.Panel panel9;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private System.Windows.Forms.Panel panel11;
        private MyMaskedTextBox txtMatDate2;
        private MyMaskedTextBox txtMatDate1;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private System.Windows.Forms.Panel panel16;
        private Telerik.WinControls.UI.RadCheckBox checkPaid;
        private System.Windows.Forms.Panel panel17;
        private Telerik.WinControls.UI.RadCheckBox checkArrears;
        private System.Windows.Forms.Panel panel18;
        private Telerik.WinControls.UI.RadCheckBox checkWaitPaid;
        private System.Windows.Forms.Panel panel10;
        private Telerik.WinControls.UI.RadCheckBox checkPayFuture;
        private MyButton btnClearField;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private System.Windows.Forms.Panel panel12;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadLabel lblCount1;
        private System.Windows.Forms.ComboBox cboFullName;
        private System.Windows.Forms.DataGridView GVWage;
        private System.Windows.Forms.TextBox txtInsuranceID;
        private System.Windows.Forms.TextBox txtFullName;
        private System.Windows.Forms.TextBox txtTermInsurance;
        private System.Windows.Forms.TextBox txtPaymentMethod;
        private System.Windows.Forms.TextBox txtStartTime;
        private System.Windows.Forms.TextBox txtEndTime;
        private System.Windows.Forms.Panel panel14;
        private Telerik.WinControls.UI.RadCheckBox checkSelectColor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public MyButton btnUpdateWage;
        private System.Windows.Forms.Panel panel2;
        public MyButton btnEdit;
        public MyButton btnCalculatefees;
        private System.Windows.Forms.Panel panel3;
        private MyTextBox txtMarketer;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        /// <summary>
        /// The row handlers read the insurance number from this column by its name "ID".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        /// <summary>
        /// The Load handler binds this combo column to persons, so Person_ID values show as full
        /// names.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn Agent_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReceipt;
        public MyButton btnSetSendSms;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;

        #endregion

        #region Contructure

        /// <summary>
        /// Builds the controls only; data is loaded later, in MyUserControl_Load.
        /// </summary>
        public MyUserControl()
        {
            InitializeComponent();
        }

        //لیست واکشی را میسازیم
        private void AddRange()
        {
            // Any failure while loading is replaced by a new exception carrying only a localized
            // message; Load and the import handler catch it and show it in the status bar.
            try
            {
                lWage = WageDAL.GetAllWage();
                bindWage = new BindingList<WageDATA>(lWage);
            }
            catch (Exception)
            {
                throw new Exception("بارگزاری کارمزدها انجام نشد");
            }


            // The four buckets do not overlap (paid, unpaid within the last month, unpaid older
            // than a month, unpaid after today), so no record is added twice; with every box
            // unchecked the list is empty and the grid shows nothing.
            searchRange = new List<WageDATA>();
            //تاریخ های فیلتر
            if (checkPaid.Checked) searchRange.AddRange(from w in bindWage where w.Receipt_Date != null select w);
            // Waiting bucket: unpaid with maturity from exactly one month ago through today, both
            // ends included by the equality tests. For example, on the 15th of a month it takes
            // maturities from the 15th of the previous month through the 15th.
            if (checkWaitPaid.Checked) searchRange.AddRange(
                from w in bindWage
                where w.Receipt_Date == null && (w.Maturity_Date > DateTime.Today.AddMonths(-1) &&
                w.Maturity_Date < DateTime.Today || w.Maturity_Date == DateTime.Today || w.Maturity_Date == DateTime.Today.AddMonths(-1))
                select w);
            // Arrears bucket: unpaid and strictly older than one month ago, so a maturity exactly
            // one month ago counts as waiting, not arrears.
            if (checkArrears.Checked) searchRange.AddRange(from w in bindWage where w.Receipt_Date == null && w.Maturity_Date < DateTime.Today.AddMonths(-1) select w);
            // Future bucket: unpaid with maturity strictly after today.
            if (checkPayFuture.Checked) searchRange.AddRange(from w in bindWage where w.Receipt_Date == null && w.Maturity_Date > DateTime.Today select w);

            // Reapplies the text, contact and date filters to the rebuilt range.
            search();

        }

        //فیلتر های متفاوت و جستجو
        private void search()
        {
            try
            {
                // Each filter below wraps the previous query lazily, and its lambda reads the
                // control's text when the query is enumerated at binding time.
                searchFilter = searchRange;
                // Spaces are removed from both the typed text and the ends before the prefix test,
                // so typing "12 3" keeps IDs that start with "123".
                if (!string.IsNullOrWhiteSpace(txtInsID.Text.Trim().Replace(" ", string.Empty)))
                    searchFilter = from w in searchFilter where w.InsID.StartsWith(txtInsID.Text.Trim().Replace(" ", string.Empty)) select w;

                // A selected value of 0 means no contact filter; SetcboFullName selects 0 for the
                // leading all-contacts row.
                if (cboFullName.SelectedIndex != -1)
                    if (!cboFullName.SelectedValue.Equals(0))
                        searchFilter = from w in searchFilter where w.Person_ID.Equals(cboFullName.SelectedValue) select w;

                // Runs only when the masked date is fully typed, so a half-entered date does not
                // filter; MtDate text at or after the first bound passes.
                if (txtMatDate1.MaskCompleted)
                    searchFilter = from w in searchFilter where (w.MtDate.CompareTo(txtMatDate1.Text) == 1 || w.MtDate.CompareTo(txtMatDate1.Text) == 0) select w;
                // Upper bound, also inclusive: MtDate text at or before the second bound passes.
                if (txtMatDate2.MaskCompleted)
                    searchFilter = from w in searchFilter where (w.MtDate.CompareTo(txtMatDate2.Text) == -1 || w.MtDate.CompareTo(txtMatDate2.Text) == 0) select w;

                // The empty test uses the raw text, but the match uses the trimmed text as a
                // case-sensitive substring of Agent_Name.
                if (!string.IsNullOrEmpty(txtMarketer.Text))
                    searchFilter = from w in searchFilter where w.Agent_Name.Contains(txtMarketer.Text.Trim()) select w;

                // Reached when search runs before AddRange has created searchRange; the count
                // label and details are refreshed and the grid is cleared.
                if (searchFilter == null)
                {
                    GVWage_DataBindingComplete_1(null, null);
                    GVWage_Click(null, null);
                    GVWage.DataSource = null;
                    return;
                }


                // Each ToList runs the whole filter chain again. Above 20000 rows a plain list is
                // bound, and at or below that a MySortableBindingList is bound.
                if (searchFilter.ToList().Count > 20000)
                {
                    GVWage.DataSource = searchFilter.ToList();
                }
                else
                {
                    GVWage.DataSource = new MySortableBindingList<WageDATA>(searchFilter.ToList());
                }
                // Refreshes the detail boxes for the row now selected after rebinding.
                GVWage_Click(null, null);
            }
            catch (Exception ex)
            {
                // Errors are shown in the shared status bar and do not reach the caller.
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        #endregion

        #region Action

        //Excel's data to Gorgory's date
        public List<ExcelDATA> excelToGorge(List<ExcelDATA> lExcel)
        {
            // Rows whose receipt or maturity date fails DateTime.TryParse, which uses the current
            // culture, are dropped, so the result can be shorter than the input.
            List<ExcelDATA> l = new List<ExcelDATA>();
            // One less than the number of rows passed in. For example, 11 rows in and 9 parsed
            // gives allrecords 10, and the import logs 10 − 9 = 1 skipped row.
            allrecords = lExcel.Count - 1;
            foreach (var item in lExcel)
            {
                DateTime rDate;
                DateTime mDate;
                if (DateTime.TryParse(item.Receipt_Date_Exc, out rDate) && DateTime.TryParse(item.Maturity_Date_Exc, out mDate))

                {
                    ExcelDATA exc = new ExcelDATA();
                    // Spaces are removed from the insurance ID, matching how search strips spaces
                    // from typed IDs.
                    exc.insuranceLif_ID_Exc = item.insuranceLif_ID_Exc.Replace(" ", string.Empty);
                    // The converted dates are stored back as the text of MyDateBIZ.ConvertToGorg's
                    // result.
                    exc.Maturity_Date_Exc = MyDateBIZ.ConvertToGorg(mDate).ToString();
                    exc.Receipt_Date_Exc = MyDateBIZ.ConvertToGorg(rDate).ToString();
                    exc.Agent_Name = item.Agent_Name;
                    exc.Wage = item.Wage;
                    exc.RowID = item.RowID;
                    l.Add(exc);
                }

            }
            return l;
        }

        //Update bindgList
        public static BindingList<WageDATA> WageUpdate(WageDATA oldItem, WageDATA newItem)
        {
            try
            {
                // Finds the item in the shared bindWage with IndexOf; an item that is not found
                // gives -1, and the indexer throws, which the catch turns into a status-bar
                // message.
                int index = bindWage.IndexOf(oldItem);
                bindWage[index].Receipt_Date = newItem.Receipt_Date;
                if (newItem.Receipt_Date != null)
                {
                    // RecDate is the Persian display text kept in step with Receipt_Date; it is
                    // set from the new date or cleared together with it.
                    bindWage[index].RecDate = MyDateBIZ.ConvertToPersian(Convert.ToDateTime(newItem.Receipt_Date));
                    bindWage[index].Receipt_Date = newItem.Receipt_Date;
                }
                else
                {
                    bindWage[index].RecDate = string.Empty;
                    bindWage[index].Receipt_Date = null;
                }
            }
            catch (Exception)
            {
                GlobalClass.statusBar.SetFailedMessage("ویرایش کارمزد به درستی انجام نشد");
            }
            // Returns the shared list even when the update failed.
            return bindWage;
        }

        /// <summary>
        /// cbo  select fisrt index(ALL)
        /// </summary>
        private void SetcboFullName()
        {
            // Placeholder row with only firstName set, inserted at index 0 so the combo's first
            // entry means all contacts.
            var all = new MokhatabDATA()
            {
                firstName = "همه مخاطبین",
            };
            var v = MokhatabDAL.GetAllMokhatab();
            v.Insert(0, all);
            cboFullName.DataSource = v;
            cboFullName.DisplayMember = "fullName";
            cboFullName.ValueMember = "mokhatabID";
            // Selecting value 0 picks the placeholder, which search treats as no contact filter.
            cboFullName.SelectedValue = 0;
        }

        #endregion

        #region Events

        //load
        private void MyUserControl_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the designer-defined columns are shown; fields of WageDATA do not get
                // columns of their own.
                GVWage.AutoGenerateColumns = false;

                GVWage.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                //-------------set Combobox

                Dock = DockStyle.Fill;
                // Must run before AddRange, because AddRange → search → GVWage_Click looks up each
                // row's person in this list.
                persons = MokhatabDAL.GetAllMokhatab();
                DataGridViewComboBoxColumn aColumn = GVWage.Columns["Col"] as DataGridViewComboBoxColumn;
                aColumn.DataSource = persons;
                aColumn.DisplayMember = "fullName";
                aColumn.ValueMember = "mokhatabID";
                SetcboFullName();
                GlobalClass.statusBar.SetWarningMessage("در حال بارگزاری اطلاعات...");
                //add range in gridview
                AddRange();
                //سطر 0
                GVWage_Click(null, null);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        #region Seting color of GVWage
        private void SetColorGVWage()
        {
            // Uses the same four bucket rules as AddRange: green for paid, yellow for waiting,
            // salmon for arrears, white for future. Rows matching no rule keep their colour, and
            // the loop visits every row, so its cost grows with the row count.
            for (int i = 0; i < GVWage.RowCount; i++)
            {

                WageDATA w = GVWage.Rows[i].DataBoundItem as WageDATA;
                //paid
                if (w.Receipt_Date != null)
                    GVWage.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                else
                {
                    //wait to paid
                    if (w.Receipt_Date == null && (w.Maturity_Date > DateTime.Today.AddMonths(-1) && w.Maturity_Date < DateTime.Today ||
                                      w.Maturity_Date == DateTime.Today || w.Maturity_Date == DateTime.Today.AddMonths(-1)))
                        GVWage.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                    //arrears
                    else if (w.Receipt_Date == null && w.Maturity_Date < DateTime.Today.AddMonths(-1))
                        GVWage.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.LightSalmon;
                    //   pay in future
                    else if (w.Receipt_Date == null && w.Maturity_Date > DateTime.Today)
                        GVWage.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }
        #endregion

        #region btn Edit
        public void btnEdit_Click_1(object sender, EventArgs e)
        {
            try
            {
                // An empty grid only shows a message.
                if(GVWage.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای ویرایش وجود ندارد.");
                    return;
                }

                if (GVWage.RowCount != 0)
                //در این فرم .سطر سلکت شده را واکشی کن
                {
                    // Edits the first selected row; a row not bound to a WageDATA returns without
                    // a message.
                    WageDATA w = GVWage.SelectedRows[0].DataBoundItem as WageDATA;
                    if (w == null) 
                    {
                        return;
                    }
                    // Throws when the row's Person_ID has no single matching contact; the catch
                    // shows the error.
                    MokhatabDATA person = persons.Single(s => s.mokhatabID.Equals(w.Person_ID));
                    EditWage edit = new EditWage(w,person);
                    // The modal edit form runs to completion before the grid is rebound to
                    // bindWage and search reapplies the current filters.
                    edit.ShowDialog();
                    edit.Dispose();
                    GVWage.DataSource = bindWage;
                }
                search();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }
        #endregion

        #region btn update wage
        public void btnUpdateWage_Click_1(object sender, EventArgs e)
        {            
            try
            {
                // The dialog is disposed when the using block ends, whether or not the import
                // succeeds.
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    string fileName = "";
                    openFileDialog.Filter = "Excel Files(*.xl;*.xlsx;*.xls;*.xlsm;*.xlsb)|*.xl;*.xlsx;*.xls;*.xlsm;*.xlsb| All Files (*.*) |*.*";
                    openFileDialog.Title = "لطفا فایل اکسل خود را انتخاب کنید";
                    openFileDialog.FileName = "";
                    // Cancelling skips the import, but AddRange below still reloads the grid from
                    // the database.
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        GlobalClass.statusBar.SetWarningMessage("در حال انجام...");
                        filePath = openFileDialog.FileName;
                        fileName = System.IO.Path.GetFileName(openFileDialog.FileName);
                        //سیستم واکشی از اکسل
                        try
                        {
                            // Read and update failures are rethrown with localized messages; the
                            // outer catch restores the cursor and shows them.
                            lExcel = ExcelDAl.exportOfExcel(filePath);
                        }
                        catch (Exception)
                        {
                            throw new Exception("واکشی اطلاعات از فایل اکسل انجام نشد");
                        }

                        // Drops rows with unparsable dates and converts the remaining dates before
                        // the database update.
                        lExcel = excelToGorge(lExcel);
                        try
                        {
                            // UpdateExcel fills the succeeded and failed row lists, and
                            // ExcelColoring then marks those rows in the same workbook at
                            // filePath.
                            WageDAL.UpdateExcel(lExcel, out succeedRecords, out failedRecords);

                            ExcelDAl.ExcelColoring(succeedRecords, failedRecords, filePath);
                        }
                        catch (Exception)
                        {
                            throw new Exception("به روز رسانی اطلاعات در دیتابیس انجام نشد");
                        }

                        // Logs the row total (input count minus one), the rows dropped for bad
                        // dates, and the succeeded and failed counts.
                        NewLog = new LogDATA(0, DateTime.Today, filePath, fileName, allrecords, allrecords - lExcel.Count, succeedRecords.Count, failedRecords.Count);
                        LogDAL.addlog(NewLog);
                        GlobalClass.statusBar.SetSuccessfulMessage("بروز رسانی با موفقیت انجام شد.");
                        // The cursor is restored here on success and in the catch on failure.
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                    }

                    AddRange();

                }

            }
            catch (Exception ez)
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
                GlobalClass.statusBar.SetFailedMessage(ez.Message);
            }

        }
        #endregion

        //txt ID Change
        private void txtInsID_TextChanged_1(object sender, EventArgs e)
        {
            // Each keystroke re-filters the current searchRange without reloading from the
            // database.
            search();
        }

        #region الین سلکت پرداخت شده

        /// <summary>
        /// Status checkboxes rebuild the bucket range, so unlike the text filters they reload every
        /// wage through AddRange.
        /// </summary>
        private void checkPaid_ToggleStateChanged_1(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            AddRange();

        }
        #endregion

        #region الین سلکت متوقف شده
        /// <summary>
        /// Same reload as the other status checkboxes.
        /// </summary>
        private void checkArrears_ToggleStateChanged_1(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            AddRange();
        }
        #endregion

        #region الین سلکت در حال پرداخت
        private void checkWaitPaid_ToggleStateChanged_1(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            AddRange();
        }
        #endregion

        #region الین سلکت باقی مانده
        private void checkPayFuture_ToggleStateChanged_1(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            AddRange();
        }
        #endregion

        #region btn clear
        public void btnClearField_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Each checkbox whose state actually changes raises its own handler and a reload.
                // The defaults are paid, arrears and waiting on, future off and colouring off, and
                // the final search applies the cleared filters.
                cboFullName.SelectedValue = 0;
                txtInsID.ResetText();
                txtMatDate1.ResetText();
                txtMatDate2.ResetText();
                txtMarketer.Clear();
                checkPaid.Checked = true;
                checkArrears.Checked = true;
                checkWaitPaid.Checked = true;
                checkPayFuture.Checked = false;
                checkSelectColor.Checked = false;
                search();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }
        #endregion

        #region تاریخ سررسید 1
        private void txtMatDate1_TextChanged(object sender, EventArgs e)
        {

            // The filter applies only once the mask is complete, but every edit still re-runs
            // search.
            search();
        }
        #endregion

        #region تاریع سررسید 2
        private void txtMatDate2_TextChanged(object sender, EventArgs e)
        {
            search();
        }
        #endregion

        //Count
        private void GVWage_DataBindingComplete_1(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Also called directly with null arguments by search and the colour toggle;
            // recolouring follows each binding only while colouring is enabled.
            lblCount1.Text = "تعداد سطرها :" + GVWage.RowCount;
            if (checkSelectColor.Checked)
                SetColorGVWage();
        }

        //double Click
        private void GVWage_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            // A double click opens the same edit flow as the Edit button, if the user may use it.
            if (!btnEdit.Enabled) return;
            btnEdit_Click_1(sender, e);
        }

        //زمانی که سطری رو کلیک کردیم
        private void GVWage_Click(object sender, EventArgs e)
        {
            try
            {
                // The body runs only when the grid has rows; otherwise the detail boxes keep their
                // last values.
                if (GVWage.RowCount != 0)
                {

                    // The person comes from the first selected row, while the insurance number
                    // below is read from the current row.
                    WageDATA wage = GVWage.SelectedRows[0].DataBoundItem as WageDATA;

                    //Person
                    MokhatabDATA p = persons.Single(s => s.mokhatabID == wage.Person_ID);
                    txtFullName.Text = p.fullName;

                    //یک نمونه بیمه عمر از عایدی بیرون کشیدم
                    //بعد بهش شماره بیمه رو دادم

                    var insID = GVWage.CurrentRow.Cells["ID"].Value.ToString();

                    //واکشی بیمه
                    try
                    {
                        // Fetched from the database on every call, and replaces the shared
                        // insLife.
                        insLife = InsLife_DAL.getAInsuranceLife(insID);

                    }
                    catch (Exception)
                    {
                        throw new Exception("اطلاعات بیمه عمر واکشی نشد ");
                    }
                    txtInsuranceID.Text = insLife.InsID;

                    //شماره بیمه نامه
                    txtInsuranceID.Text = insLife.InsID;

                    //تاریخ های بیمنه نامه
                    txtStartTime.Text = insLife.ST;
                    txtEndTime.Text = insLife.ET;

                    //مدت زمان بیمه نامه
                    txtTermInsurance.Text = insLife.Term_Insurance + " سال ";

                    //روش پرداخت
                    try
                    {
                        // The payment method is looked up by the insurance's PaymentID so its
                        // title can be shown.
                        payMethod = PayMethod_DAL.GetAPayMethod(insLife.PaymentID);
                    }
                    catch (Exception)
                    {

                        throw new Exception("روش پرداخت واکشی نشد");
                    }

                    txtPaymentMethod.Text = payMethod.Title;



                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        //Ignore Data error
        private void GVWage_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Cancels the grid's error handling only for cells whose value is DBNull; other data
            // errors keep the default handling.
            if (GVWage.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        #region combobox نام
        private void cboFullName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the first event, raised while SetcboFullName binds the combo, and searches on
            // every later selection.
            if (nameComboLoaded)//زمانی که انتخاب شده However
                search(); //در غیر از این صورت سرچ نشود
            nameComboLoaded = true;
        }
        #endregion
        #region رنگی کردن کنترل
        private void checkSelectColor_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Turning colouring on reuses the binding-complete handler to recolour every row under
            // a wait cursor; turning it off resets every row to white.
            if (checkSelectColor.Checked)
            {
                this.Cursor = Cursors.WaitCursor;
                GVWage_DataBindingComplete_1(null, null);
                this.Cursor = Cursors.Default;
            }
            else
            {
                for (int i = 0; i < GVWage.RowCount; i++)
                {
                    GVWage.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                }
            }
        }
        #endregion

        #region Changed selected row
        private void GVWage_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Same detail refresh as GVWage_Click, but driven by the current row; any failure
                // leaves the detail boxes as they are and shows no message.
                if (GVWage.RowCount != 0)
                {

                    WageDATA wage = GVWage.CurrentRow.DataBoundItem as WageDATA;

                    //Person
                    MokhatabDATA p = persons.Single(s => s.mokhatabID == wage.Person_ID);
                    txtFullName.Text = p.fullName;

                    //یک نمونه بیمه عمر از عایدی بیرون کشیدم
                    //بعد بهش شماره بیمه رو دادم

                    var insID = GVWage.CurrentRow.Cells["ID"].Value.ToString();

                    //واکشی بیمه
                    try
                    {
                        insLife = InsLife_DAL.getAInsuranceLife(insID);

                    }
                    catch (Exception)
                    {
                        throw new Exception("اطلاعات بیمه عمر واکشی نشد ");
                    }
                    txtInsuranceID.Text = insLife.InsID;

                    //شماره بیمه نامه
                    txtInsuranceID.Text = insLife.InsID;

                    //تاریخ های بیمنه نامه
                    txtStartTime.Text = insLife.ST;
                    txtEndTime.Text = insLife.ET;

                    //مدت زمان بیمه نامه
                    txtTermInsurance.Text = insLife.Term_Insurance + " سال ";

                    //روش پرداخت
                    try
                    {
                        payMethod = PayMethod_DAL.GetAPayMethod(insLife.PaymentID);
                    }
                    catch (Exception)
                    {

                        throw new Exception("روش پرداخت واکشی نشد");
                    }

                    txtPaymentMethod.Text = payMethod.Title;



                }
            }
            catch (Exception)
            {

                return;
            }
        }
        #endregion

        #region btn محاسبه کارمزد هر نماینده
        private void btnCalculatefees_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires agent text, and the search must already have run so that searchFilter
                // is set.
                if (!string.IsNullOrEmpty(txtMarketer.Text))
                {
                    // Uses the untrimmed text, unlike search, over the already filtered records.
                    var wages = searchFilter.Where(w => w.Agent_Name.Contains(txtMarketer.Text)).ToList();
                    if (wages.Count != 0)
                    {
                        // Only paid records (with a receipt date) are passed to the fee form; each
                        // failure case is raised as an exception whose message the catch shows.
                        IEnumerable<WageDATA> pWage = wages.Where(w => w.Receipt_Date != null);
                        if (pWage.ToList().Count != 0)
                        {
                            Calculatefees_fm calculatefees_Fm = new Calculatefees_fm(pWage);
                            calculatefees_Fm.ShowDialog();
                            calculatefees_Fm.Dispose();
                        }
                        else
                        {
                            throw new Exception("تاریخ وصولی برای این نماینده فروش وجود ندارد.");
                        }
                    }
                    else
                    {
                        throw new Exception("نام نماینده نظر شما وجود ندارد .");
                    }
                }
                else
                {
                    throw new Exception("برای محاسبه کارمزد نماینده فروش ، نام نماینده فروشتان را جستجو کنید");
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }
        #endregion

        #region الین سلکت جستجو بر اساس نام نماینده فروش

        private void txtMarketer_TextChanged(object sender, EventArgs e)
        {
            // Every edit re-runs search with the new agent text.
            search();
        }
        #endregion

        #region btn setsendsms
        private void btnSetSendSms_Click(object sender, EventArgs e)
        {
            try
            {                
                // The grid's rows serve only as a precondition; the SMS form receives no data from
                // this control.
                if(GVWage.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای تنطیم پیامک وجود ندارد.");
                    return;
                }

                if (GVWage.RowCount != 0)
                {
                    SetSmsPayDelay_fm form = new SetSmsPayDelay_fm();
                    form.ShowDialog();
                    form.Dispose();
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }
        #endregion

        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container before the base control's own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Sub-Classed
        /// <summary>
        /// Name/value pair whose ToString returns Name, so list controls display the name.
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
            // This will be used to map between the class and its ToString()
            public override string ToString()
            {
                return Name;
            }
        }

        public class PersianGridLocalizationProvider : RadGridLocalizationProvider
        {
            public override string GetLocalizedString(string id)
            {
                // Supplies text for two grouping-panel strings; every other id gets an empty
                // string.
                switch (id)
                {
                    case RadGridStringId.GroupingPanelDefaultMessage :
                        return "برای گروه بندی ستون مورد نظر را اینجا رها کنید.";
                    case RadGridStringId.GroupingPanelHeader:
                                return "گروه بندی بر اساس :";
                    default:
                        return string.Empty;

                }
            }
        }
        #endregion
    }

}
