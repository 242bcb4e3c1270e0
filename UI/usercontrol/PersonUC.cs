/*
 * Lists life-insurance policies in a read-only grid, filters them in memory from the search fields
 * on the left, and shows the instalment status of the selected policy. The static bindInsLife is
 * the master list: PersonUC_Load fills it from the database, the static list methods change it,
 * and search() rebuilds the grid's data source from it on every filter change or after add, edit
 * or delete. Load must run before any search, because bindInsLife stays null until then. The two
 * combo boxes are filled after the grid is bound, and the firstName and firstpay flags skip the
 * TextChanged event that filling them raises.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DATA;
using BIZ;
using Telerik.WinControls.UI.Localization;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Microsoft.Office.Interop.Excel;
using System.Runtime.Serialization.Json;

namespace UI.usercontrol
{
    public partial class PersonUC : UserControl
    {
        public PersonUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts from the whole of bindInsLife and adds one Where per filled-in field, so the
        /// filters combine with AND. The deferred query runs only at ToList, and every lambda reads
        /// the control values at that moment. Any exception goes to the catch and shows a failure
        /// message instead of changing the grid.
        /// </summary>
        private void search()
        {
            try
            {
                var query = (bindInsLife.AsEnumerable());

               
                // Spaces are removed before the prefix match, so "12 34" matches an InsID that
                // starts with "1234".
                if (!string.IsNullOrWhiteSpace(txtInsID.Text.Trim().Replace(" ", "")))
                    query = query.Where(w => w.InsID.StartsWith(txtInsID.Text.Trim().Replace(" ", "")));

                // Index 0 is the "all" entry that SetcboFullName inserts, and -1 means nothing is
                // selected, so the person filter applies only to a real contact.
                if (!cboFullName.SelectedIndex.Equals(-1))
                    if (!cboFullName.SelectedIndex.Equals(0))
                        query = query.Where(w => w.PersonID.Equals(cboFullName.SelectedValue));

                // A value too long for an int makes Convert.ToInt32 throw an OverflowException.
                // The search then ends in the catch and the grid keeps its previous rows.
                if (!string.IsNullOrWhiteSpace(txtTermIns.Text.Trim()))
                    query = query.Where(w => w.Term_Insurance.Equals(Convert.ToInt32(txtTermIns.Text.Trim())));

                if (string.IsNullOrWhiteSpace(cboFullName.Text.Trim()))
                    query = query.Where(w => w.PersonID.ToString().StartsWith(cboFullName.Text.Trim()));

                // The pay-method filter is skipped when the selected value is 0, the value
                // SetcboPayMethod selects for its inserted "all" entry.
                if (!cboPayMethod.SelectedIndex.Equals(-1))
                    if (!cboPayMethod.SelectedValue.Equals(0))
                        query = query.Where(w => w.PaymentID.Equals(cboPayMethod.SelectedValue));

                // The filter applies only when the whole mask is filled. RegTime is compared as a
                // string, which follows date order only for zero-padded, same-width text such as
                // the "0000/00/00" mask gives. For example, "1399/05/10" sorts before "1399/11/02"
                // because '0' < '1' at the month digit.
                if (txtDateReg1.MaskCompleted)
                    query = query.Where(w => (w.RegTime.CompareTo(txtDateReg1.Text).Equals(1)) || (w.RegTime.CompareTo(txtDateReg1.Text).Equals(0)));

                if (txtDateReg2.MaskCompleted)
                    query = query.Where(w => (w.RegTime.CompareTo(txtDateReg2.Text).Equals(-1)) || (w.RegTime.CompareTo(txtDateReg2.Text).Equals(0)));

                if (query == null)
                {
                    grdInsLife_DataBindingComplete(null, null);
                    grdInsLife.DataSource = null;
                }
                else
                {
                    // The grid is bound to a new list made by ToList, not to bindInsLife. Items
                    // added to or removed from bindInsLife therefore appear only after the next
                    // call to search.
                    grdInsLife.DataSource = new SortableBindingList.MySortableBindingList<DATA.InsuranceLifeDATA>(query.ToList());
                }
                // The row-count label is refreshed directly here and does not wait for the grid's
                // binding event.
                grdInsLife_DataBindingComplete(null, null);
            }
            catch
            {
                GlobalClass.statusBar.SetFailedMessage("جستجو در جدول بیمه عمر انجام نشد");
            }
        }
        /// <summary>
        /// Puts an "all contacts" entry at index 0, ahead of the loaded contacts, so index 0 can
        /// mean "no person filter" in search. Setting DataSource raises TextChanged, and
        /// cboFullName_TextChanged ignores that first event.
        /// </summary>
        private void SetcboFullName()
        {
            DATA.MokhatabDATA allContactsEntry = new DATA.MokhatabDATA();
            allContactsEntry.firstName = "همه مخاطبین";
            var lMokhatab = DAL.MokhatabDAL.GetAllMokhatab();
            lMokhatab.Insert(0, allContactsEntry);
            cboFullName.DataSource = lMokhatab;
            cboFullName.DisplayMember = "fullName";
            cboFullName.ValueMember = "mokhatabID";
            // This selects the entry whose mokhatabID is 0, which is expected to be the inserted
            // entry.
            cboFullName.SelectedValue = 0;
        }

        /// <summary>
        /// Follows the same pattern as SetcboFullName. An "all" entry is inserted at index 0, and
        /// value 0 is selected so that search skips the pay-method filter.
        /// </summary>
        private void SetcboPayMethod()
        {
            DATA.PayMethod_DATA allPayMethodsEntry = new DATA.PayMethod_DATA();
            allPayMethodsEntry.Title = "همه موارد";
            var lpayMethod = DAL.PayMethod_DAL.GETAllPayMethod();
            lpayMethod.Insert(0, allPayMethodsEntry);
            cboPayMethod.DataSource = lpayMethod;
            cboPayMethod.DisplayMember = "Title";
            cboPayMethod.ValueMember = "PaymentID";
            cboPayMethod.SelectedValue = 0;
        }

        /// <summary>
        /// Appends to the shared static list and returns it. The call throws if PersonUC_Load has
        /// not yet created bindInsLife. Because bindInsLife wraps lstInsLife, the new item also
        /// counts toward the license check in btnAddIns1_Click.
        /// </summary>
        public static BindingList<DATA.InsuranceLifeDATA> listinslifeADD(DATA.InsuranceLifeDATA item)
        {
            try
            {
                bindInsLife.Add(item);
            }
            catch
            {
                throw;
            }
            return bindInsLife;
        }
        /// <summary>
        /// Finds oldItem with IndexOf, which relies on the item's Equals. Then it copies the listed
        /// fields onto that same instance, so grid rows bound to it show the new values. If oldItem
        /// is not in the list, i is -1 and the indexer throws, and the catch rethrows that
        /// exception.
        /// </summary>
        public static BindingList<InsuranceLifeDATA> lstInsLifeUpdate(InsuranceLifeDATA oldItem, InsuranceLifeDATA newItem)
        {
            try
            {
                int i = bindInsLife.IndexOf(oldItem);
                bindInsLife[i].InsID = newItem.InsID;
                bindInsLife[i].PersonID = newItem.PersonID;
                bindInsLife[i].DateTimeRegister = newItem.DateTimeRegister;
                bindInsLife[i].Monthly_Payment = newItem.Monthly_Payment;
                bindInsLife[i].Term_Insurance = newItem.Term_Insurance;
                bindInsLife[i].PaymentID = newItem.PaymentID;
                bindInsLife[i].Percent_Wage = newItem.Percent_Wage;
                bindInsLife[i].Capital_ID = newItem.Capital_ID;
                bindInsLife[i].Start_Time = newItem.Start_Time;
                bindInsLife[i].End_Time = newItem.End_Time;
                bindInsLife[i].Percent_Increase = newItem.Percent_Increase;
                bindInsLife[i].Percent_Increase_premiums = newItem.Percent_Increase_premiums;
                bindInsLife[i].Agent_Name = newItem.Agent_Name;
            }
            catch
            {
                throw;
            }
            return bindInsLife;
        }
        /// <summary>
        /// Remove does nothing when the item is absent. The removal also shrinks lstInsLife, which
        /// BindingList wraps.
        /// </summary>
        public static BindingList<InsuranceLifeDATA> lstInsLifeDelete(InsuranceLifeDATA item)
        {
            bindInsLife.Remove(item);

            return bindInsLife;
        }
        /// <summary>
        /// A name/value pair whose ToString returns Name, so a list control that holds it shows the
        /// name.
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
                return Name;
            }
        }

        /// <summary>
        /// Static, so every PersonUC instance and the static list methods share one master list.
        /// </summary>
        private static BindingList<InsuranceLifeDATA> bindInsLife = null;
        /// <summary>
        /// Loaded once in PersonUC_Load and wrapped by bindInsLife, so it always holds the same
        /// items as bindInsLife.
        /// </summary>
        List<DATA.InsuranceLifeDATA> lstInsLife = null;
        List<DATA.MokhatabDATA> lpersons = null;
        List<DATA.InsuranceLifeCapitalDATA> lCapID = null;
        List<DATA.PayMethod_DATA> lpayMethod = null;
        DATA.MokhatabDATA personl = null;
        List<DATA.WageDATA> lstWage = null;

        /// <summary>
        /// Read while the field initializers run, before the constructor body. A non-numeric
        /// setting makes Convert.ToInt32 throw at construction time.
        /// </summary>
        int LicenseCount = Convert.ToInt32(Setting.Default.License);
        /// <summary>
        /// Each flag stays false until its combo box raises its first TextChanged, which comes from
        /// filling the combo and not from the user.
        /// </summary>
        bool firstpay = false;
        bool firstName = false;
        /// <summary>
        /// Each inner try replaces any failure with its own message and rethrows it. The outer
        /// catch shows that message, and the remaining steps (binding and combo filling) are
        /// skipped.
        /// </summary>
        private void PersonUC_Load(object sender, EventArgs e)
        {
            try
            {
                this.Dock = DockStyle.Fill;
                // With AutoGenerateColumns off, only the designer's columns show, matched to
                // properties through their DataPropertyName.
                grdInsLife.AutoGenerateColumns = false;
                grdInsLife.DefaultCellStyle.ForeColor = Color.Black;
                try
                {
                    // Sorted descending by the number of ID, so the newest policy comes first.
                    lstInsLife = DAL.InsLife_DAL.getAllInsLife().OrderByDescending(o => o.ID).ToList();
                }
                catch { throw new Exception("بارگزاری بیمه شدگان عمر انجام نشد"); }

                try
                {
                    lpayMethod = DAL.PayMethod_DAL.GETAllPayMethod();

                    // The combo column needs its lookup source and members set before the rows
                    // bind, so a PaymentID cell shows the method's Title instead of the number.
                    DataGridViewComboBoxColumn cboPayment = grdInsLife.Columns["PaymentID"] as DataGridViewComboBoxColumn;
                    cboPayment.DataSource = lpayMethod;
                    cboPayment.DisplayMember = "Title";
                    cboPayment.ValueMember = "PaymentID";
                }
                catch { throw new Exception("بارگزاری روش پرداخت انجام نشد"); }

                try
                {
                    lpersons = DAL.MokhatabDAL.GetAllMokhatab();

                    DataGridViewComboBoxColumn cboPerson = grdInsLife.Columns["PersonID"] as DataGridViewComboBoxColumn;
                    cboPerson.DataSource = DAL.MokhatabDAL.GetAllMokhatab();
                    cboPerson.DisplayMember = "FullName";
                    cboPerson.ValueMember = "mokhatabID";
                }
                catch { throw new Exception("بارگزاری پرسنل انجام نشد"); }

                try
                {
                    DataGridViewComboBoxColumn cmb = grdInsLife.Columns["Capital"] as DataGridViewComboBoxColumn;
                    cmb.DataSource = DAL.InsureceLiCa_DAL.GetInsurenceLiCa();
                    
                    cmb.DisplayMember = "Title";
                    cmb.ValueMember = "Capital_ID";
                }
                catch
                {
                    throw new Exception("");
                }
                // The grid is bound to bindInsLife before the combos are filled, because filling
                // them raises TextChanged, which may run search, and search reads bindInsLife.
                bindInsLife = new BindingList<DATA.InsuranceLifeDATA>(lstInsLife);
                grdInsLife.DataSource = bindInsLife;
                SetcboPayMethod();
                SetcboFullName();

                // Called directly so the info panel shows the first selected row as soon as the
                // control loads.
                grdInsLife_Click(null, null);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Each reset raises its control's TextChanged, which can start a search of its own. The
        /// final search() runs once all fields are cleared, so the grid ends up unfiltered.
        /// </summary>
        public void btnResetField_Click_1(object sender, EventArgs e)
        {
            try
            {
                txtInsID.ResetText();
                cboFullName.SelectedValue = 0;
                txtDateReg1.ResetText();
                txtDateReg2.ResetText();
                txtTermIns.ResetText();
                cboPayMethod.ResetText();
                cboPayMethod.SelectedValue = 0;
                search();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Every keystroke in a search field reruns the whole in-memory search.
        /// </summary>
        private void txtInsID_TextChanged_1(object sender, EventArgs e)
        {
            search();
        }

        private void txtTermIns_TextChanged_1(object sender, EventArgs e)
        {
            search();
        }

        private void txtDateReg1_TextChanged_1(object sender, EventArgs e)
        {
            search();
        }

        private void txtDateReg2_TextChanged_1(object sender, EventArgs e)
        {
            search();
        }

        private void grdInsLife_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// MultiSelect is off and whole rows are selected, so SelectedRows[0] is the one selected
        /// row. With no selection it throws, and the catch shows the error.
        /// </summary>
        private void ارسالپیامکToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = grdInsLife.SelectedRows[0];
                InsuranceLifeDATA Ilife = row.DataBoundItem as InsuranceLifeDATA;
                new AddTimerSms(this, Ilife).ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }


        /// <summary>
        /// The license count caps the number of policies. For example, with LicenseCount 50 and 50
        /// loaded policies, only the warning appears. The search afterwards rebinds the grid, so a
        /// policy the dialog added to bindInsLife becomes visible.
        /// </summary>
        public void btnAddIns1_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstInsLife.Count >= LicenseCount)
                {
                    btnAddIns.Enabled = false;
                    GlobalClass.statusBar.SetWarningMessage(string.Format("ظرفیت افزودن بیمه شونده تا '{0}' نفر فعال سازی شده است.", LicenseCount));
                }
                else
                {
                    InsurenceLife insurence = new InsurenceLife();
                    insurence.ShowDialog();
                }
                search();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }
        /// <summary>
        /// The delete runs only after a Yes on the confirmation box.
        /// </summary>
        public void btnInsLife1_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdInsLife.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای حذف وجود ندارد.");
                    return;
                }
                if (grdInsLife.RowCount != 0)
                {
                    DataGridViewRow row = grdInsLife.SelectedRows[0];
                    InsuranceLifeDATA lInsLife = row.DataBoundItem as InsuranceLifeDATA;
                    DialogResult result1 = Telerik.WinControls.RadMessageBox.Show("آیا از حذف این رکورد مطمئن هستید؟", "حذف", MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question);
                    if (result1 == System.Windows.Forms.DialogResult.Yes)
                    {
                        try
                        {
                            // The database delete runs first, the policy's instalments with it. If
                            // it fails, the list is left unchanged and the error shows in the status bar.
                            DAL.insurancePersonDAL.DelInsPerson(lInsLife.InsID);
                            DAL.WageDAL.DelAllWage(lInsLife.InsID);
                        }
                        catch
                        {
                            throw new Exception("عملیات حذف در جدول پرسنل با مشکل مواجه شد");
                        }
                        // Removing from bindInsLife also removes from lstInsLife, which frees one
                        // license slot. search then rebinds the grid without the row.
                        lstInsLifeDelete(lInsLife);
                        GlobalClass.statusBar.SetSuccessfulMessage(string.Format("رکورد مورد نظر با شماره بیمه '{0}' با موفقیت حذف شد.", lInsLife.InsID));
                    }
                }
                search();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }
        /// <summary>
        /// The selected item and lstInsLife go to the dialog. The search afterwards shows any
        /// changes made in bindInsLife.
        /// </summary>
        public void btneditInsLife1_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdInsLife.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای ویرایش وجود ندارد.");
                    return;
                }
                if (grdInsLife.RowCount != 0)
                {
                    DataGridViewRow row = grdInsLife.SelectedRows[0];
                    InsuranceLifeDATA lInsLife = row.DataBoundItem as InsuranceLifeDATA;
                    // This returns quietly when the row is not bound to an InsuranceLifeDATA.
                    if (lInsLife == null)
                        return;
                    InsurenceLife insurenceUpdate = new InsurenceLife(lInsLife, lstInsLife);
                    insurenceUpdate.Text = "ویرایش بیمه عمر";
                    insurenceUpdate.ShowDialog();
                    search();
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }
        /// <summary>
        /// AllowUserToAddRows is off, so RowCount counts only data rows. search also calls this
        /// directly with null arguments.
        /// </summary>
        private void grdInsLife_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            lblCount4.Text = "تعداد سطرها :" + grdInsLife.RowCount;
        }
        private void grdInsLife_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A user without the edit right (its button disabled) may not edit by double-click either.
            if (!btneditInsLife1.Enabled) return;
            btneditInsLife1_Click(sender, e);
        }
        /// <summary>
        /// The first event comes from the DataSource assignment in SetcboFullName and is skipped.
        /// Every later text change runs a search.
        /// </summary>
        private void cboFullName_TextChanged(object sender, EventArgs e)
        {
            if (firstName) // for search after fill cboFullName
                search();
            firstName = true;
        }

        private void cboPayMethod_TextChanged(object sender, EventArgs e)
        {
            if (firstpay) // for search after fill cboPayMethod
                search();
            firstpay = true;
        }

        /// <summary>
        /// Reloads all contacts on each call. Single throws when zero or more than one contact has
        /// the ID, and the caller's catch handles it.
        /// </summary>
        private DATA.MokhatabDATA GetByMokhatabID(int mokhatabID)
        {
            return DAL.MokhatabDAL.GetAllMokhatab().Single(w => w.mokhatabID.Equals(mokhatabID));
        }

        /// <summary>
        /// Fills the info panel from the selected policy's instalment rows. For example, with 12
        /// rows, 5 with a Receipt_Date and 3 unpaid whose Maturity_Date is before today, it shows
        /// total 12, paid 5, not paid 7 and arrears 3.
        /// </summary>
        private void grdInsLife_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdInsLife.RowCount != 0)
                {
                    DataGridViewRow row = grdInsLife.SelectedRows[0];
                    DATA.InsuranceLifeDATA insLlife = row.DataBoundItem as DATA.InsuranceLifeDATA;
                    txtInfoInsID.Text = insLlife.InsID;
                    var person = GetByMokhatabID(insLlife.PersonID);
                    txtInfoFullName.Text = person.fullName;
                    lstWage = DAL.WageDAL.GetAWage(insLlife.InsID);
                    txtTotalPay.Text = lstWage.Count().ToString();
                    txtPaid.Text = lstWage.FindAll(item => item.Receipt_Date != null).Count().ToString();
                    txtNotPaid.Text = lstWage.FindAll(item => item.Receipt_Date == null).Count().ToString();
                    // "Last" means last in the order GetAWage returns, not the latest
                    // Receipt_Date.
                    DATA.WageDATA lastpaid = lstWage.FindLast(item => item.Receipt_Date != null);
                    if (lastpaid == null)
                        txtLastPaid.Text = "پرداختی ندارد";
                    else
                        txtLastPaid.Text = lastpaid.MtDate;
                    txtArrears.Text = lstWage.FindAll(item => item.Receipt_Date == null && item.Maturity_Date < DateTime.Today.Date).Count().ToString();
                }
                else
                {
                    // With no rows, the info fields are cleared so they don't show a policy that
                    // has been filtered out.
                    txtInfoInsID.ResetText();
                    txtInfoFullName.ResetText();
                    txtTotalPay.ResetText();
                    txtLastPaid.ResetText();
                    txtNotPaid.ResetText();
                    txtPaid.ResetText();
                    txtArrears.ResetText();
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Other keys are swallowed. char.IsDigit also accepts non-ASCII decimal digits, which
        /// Convert.ToInt32 in search rejects, so such input ends that search in its catch.
        /// </summary>
        private void txtTermIns_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)(Keys.Back))
                e.Handled = true;
        }

        /// <summary>
        /// With a handler attached, the grid does not show its default error dialog. Cancel is set
        /// only when the failing cell holds DBNull.
        /// </summary>
        private void grdInsLife_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (grdInsLife.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Does the same work as grdInsLife_Click but reads CurrentRow. It also runs while the grid
        /// rebinds, and any exception is dropped without a message.
        /// </summary>
        private void grdInsLife_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (grdInsLife.RowCount != 0)
                {
                    DataGridViewRow row = grdInsLife.CurrentRow;
                    DATA.InsuranceLifeDATA insLlife = row.DataBoundItem as DATA.InsuranceLifeDATA;
                    txtInfoInsID.Text = insLlife.InsID;
                    var person = GetByMokhatabID(insLlife.PersonID);
                    txtInfoFullName.Text = person.fullName;
                    lstWage = DAL.WageDAL.GetAWage(insLlife.InsID);
                    txtTotalPay.Text = lstWage.Count().ToString();
                    txtPaid.Text = lstWage.FindAll(item => item.Receipt_Date != null).Count().ToString();
                    txtNotPaid.Text = lstWage.FindAll(item => item.Receipt_Date == null).Count().ToString();
                    DATA.WageDATA lastpaid = lstWage.FindLast(item => item.Receipt_Date != null);
                    if (lastpaid == null)
                        txtLastPaid.Text = "پرداختی ندارد";
                    else
                        txtLastPaid.Text = lastpaid.MtDate;
                    txtArrears.Text = lstWage.FindAll(item => item.Receipt_Date == null && item.Maturity_Date < DateTime.Today.Date).Count().ToString();
                }
                else
                {
                    txtInfoInsID.ResetText();
                    txtInfoFullName.ResetText();
                    txtTotalPay.ResetText();
                    txtLastPaid.ResetText();
                    txtNotPaid.ResetText();
                    txtPaid.ResetText();
                    txtArrears.ResetText();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Excel is started and shown before the save dialog, so it stays open whether or not a
        /// file is chosen. SaveAs first writes the empty workbook to the chosen path, and Save
        /// rewrites it once the cells are filled.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (grdInsLife.Rows.Count == 0)
                {
                    throw new Exception("سطری برای خروجی اکسل وجود ندارد.");
                }
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                string filenames = string.Empty;
                saveFileDialog1.Filter = "Excel Files(*.xlsx;*.xls;*.xlsm;*.xlsb)|*.xlsx;*.xls;*.xlsm;*.xlsb| All Files (*.*) |*.*";
                saveFileDialog1.FilterIndex = 2;
                saveFileDialog1.RestoreDirectory = true;
                Microsoft.Office.Interop.Excel._Application exApp = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel._Workbook exBook = exApp.Workbooks.Add(Type.Missing);
                Microsoft.Office.Interop.Excel._Worksheet exSheet = exBook.Worksheets[1] as Microsoft.Office.Interop.Excel._Worksheet;
                exApp.Visible = true;
                exApp.Visible = true;
                exSheet.DisplayRightToLeft = true;

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    GlobalClass.statusBar.SetWarningMessage("در حال انتقال اطلاعات به اکسل...");
                    filenames = saveFileDialog1.FileName;

                    exBook.SaveAs(filenames, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    try
                    {
                        exSheet = exBook.Sheets["Sheet1"] as Microsoft.Office.Interop.Excel._Worksheet;
                        exSheet = exBook.ActiveSheet as Microsoft.Office.Interop.Excel._Worksheet;
                        exSheet.Name = "Sheet1";
                        // Excel cells are 1-based, so grid column 0 goes to sheet column 1 and row
                        // 1 holds the headers.
                        for (int col = 1; col < (grdInsLife.Columns.Count + 1); col++)
                        {
                            exSheet.Cells[1, col] = grdInsLife.Columns[col - 1].HeaderText;
                        }
                        // The grid has 15 columns, so column 16 is the first free one and holds
                        // each person's mobile number.
                        exSheet.Cells[1, 16] = "موبایل";
                        // Grid row 0 goes to sheet row 2, below the header row.
                        for (int row = 0; row <= grdInsLife.Rows.Count - 1; row++)
                        {
                            for (int col = 0; col < grdInsLife.Columns.Count; col++)
                            {
                                // Indexes 1, 5 and 11 are the PersonID, PaymentID and Capital
                                // combo columns, by their order in the designer's AddRange.
                                // EditedFormattedValue gives the displayed name instead of the
                                // stored ID. Reordering those columns changes which branch each
                                // one takes.
                                if (col == 1)
                                {
                                    var grdPerson = grdInsLife[1, row] as DataGridViewComboBoxCell;
                                    exSheet.Cells[(row + 2), (col + 1)] = grdPerson.EditedFormattedValue.ToString();
                                    //بازیابی موبایل
                                    var mobile = DAL.MokhatabDAL.GetAllMokhatab().Where(s => s.mokhatabID.Equals(grdInsLife.Rows[row].Cells[1].Value)).Select(s => s.mobile1).ToList();
                                    // mobile[0] throws when no contact matches the row's person.
                                    // The inner catch then ends the export with a failure
                                    // message. All contacts are reloaded for every row.
                                    exSheet.Cells[(row + 2), 16] = mobile[0];
                                }
                                else if (col == 5)
                                {
                                    var grdPayment = grdInsLife[5, row] as DataGridViewComboBoxCell;
                                    exSheet.Cells[(row + 2), (col + 1)] = grdPayment.EditedFormattedValue.ToString();
                                }
                                else if (col == 11)
                                {
                                    var grdCapital = grdInsLife[11, row] as DataGridViewComboBoxCell;
                                    exSheet.Cells[(row + 2), (col + 1)] = grdCapital.EditedFormattedValue.ToString();
                                }
                                else
                                {
                                    exSheet.Cells[(row + 2), (col + 1)] = Convert.ToString(grdInsLife.Rows[row].Cells[col].Value);
                                }
                            }
                        }
                        this.Cursor = Cursors.Default;
                        exBook.Save();
                        // The file is already saved at this point, so the added extension changes
                        // only the name shown in the success message.
                        if (!filenames.Contains(".xlsx"))
                        {
                            filenames += ".xlsx";
                        }
                        GlobalClass.statusBar.SetSuccessfulMessage(string.Format("انتقال اطلاعات به اکسل در آدرس'{0}'با موفقیت ذخیره شد.", filenames));
                    }
                    catch (Exception) { throw new Exception("انتقال اطلاعات به اکسل انجام نشد."); }
                    finally { this.Cursor = Cursors.Default; }
                }
                else return;
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        #region load

        /// <summary>
        /// Gives Persian text for the two grouping-panel IDs and an empty string for every other
        /// ID, not the base class's text.
        /// </summary>
        public class PersianGridLocalizationProvider : RadGridLocalizationProvider
        {
            public override string GetLocalizedString(string id)
            {
                switch (id)
                {
                    case "GroupingPanelDefaultMessage":
                        return "برای گروه بندی ستون مورد نظر را اینجا رها کنید.";

                    case "GroupingPanelHeader":
                        return "گروه بندی بر اساس :";
                    default:
                        return string.Empty;
                }
            }
        }

        #endregion
    }
}
