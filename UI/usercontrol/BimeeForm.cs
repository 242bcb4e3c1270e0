/*
 * Adds a new insured-property record or edits an existing one. The one-argument constructor opens
 * a blank form; the two-argument one also fills every control from the given row. Both
 * constructors bind the combos first. Save gathers the controls into a new BimeeShodeDATA_tb,
 * passes it to BimeeBIZ, then to the BimeeList that opened the form, and closes the form. The
 * amount box accepts only typed digits and backspace.
 */
using System;
using System.Windows.Forms;
using DATA;
using BIZ.Classes;
using DAL;
using Telerik.WinControls.UI;

namespace UI.usercontrol
{
    /// <summary>
    /// فرم افزودن و ویرایش بیمه اموال. BimeeBIZ checks and stores the row; BimeeList shows it.
    /// </summary>
    public partial class BimeeForm : RadForm
    {
        /// <summary>
        /// The list that opened this form. It receives the new or edited row only after the
        /// BimeeBIZ call returns.
        /// </summary>
        BimeeList contex = null;
        /// <summary>
        /// The row being edited; null while adding.
        /// </summary>
        BimeeShodeDATA_tb item = null;

        public BimeeForm(BimeeList contex)
        {
            InitializeComponent();
            this.contex = contex;
            SetCombos();
        }

        public BimeeForm(BimeeList contex, BimeeShodeDATA_tb item)
        {
            InitializeComponent();
            this.contex = contex;
            this.item = item;
            // Must come before the SelectedValue assignments: values can only match once
            // DataSource and ValueMember are set, and SetCombos resets every selection to -1.
            SetCombos();
            cboFullName.SelectedValue = item.MokhatabID;
            txtBimeeShodeID.Text = item.BimeeShodeID;
            cboBimee.SelectedValue = item.BimeeID;
            cboStateCost.SelectedValue = item.StateCostID;
            txtMoneyCost.Text = item.MoneyCost.ToString();
            // A null stored date leaves the picker's default value, and a later save stores that
            // picker value instead of null.
            if (item.StartDateInsurance.HasValue) StartDate.Value = item.StartDateInsurance.Value;
            if (item.EndDateInsurance.HasValue) EndDate.Value = item.EndDateInsurance.Value;
            txtStateInstallments.Text = item.StateInstallments;
            txtTozihat.Text = item.Tozihat;
        }

        /// <summary>
        /// Nothing is picked at first, so BimeeBIZ refuses a row whose contact, type or payment
        /// state was not chosen (-1).
        /// </summary>
        private void SetCombos()
        {
            try
            {
                cboFullName.DataSource = MokhatabDAL.GetAllMokhatab();
                cboFullName.DisplayMember = "fullName";
                cboFullName.ValueMember = "mokhatabID";
                cboFullName.SelectedIndex = -1;
                cboBimee.DataSource = BimeeDAL.GetAllBimee();
                cboBimee.DisplayMember = "BimeeName";
                cboBimee.ValueMember = "BimeeID";
                cboBimee.SelectedIndex = -1;
                cboStateCost.DataSource = StateCostDAL.GetAllStateCost();
                cboStateCost.DisplayMember = "StateTitle";
                cboStateCost.ValueMember = "StatecostID";
                cboStateCost.SelectedIndex = -1;
            }
            catch
            {
                GlobalClass.statusBar.SetFailedMessage("بارگذاری اطلاعات انجام نشد.");
            }
        }

        /// <summary>
        /// Gives the bound ID as an int; for example, a contact with mokhatabID 7 gives 7, and no
        /// selection gives -1.
        /// </summary>
        private static int SelectedID(ComboBox cbo)
        {
            return cbo.SelectedIndex == -1 ? -1 : Convert.ToInt32(cbo.SelectedValue);
        }

        /// <summary>
        /// A new row gets ID GetMaxId()+1. An exception (a BimeeBIZ check) is shown on the status
        /// bar and leaves the form open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // If GetMaxId returns 41, a new row gets 42; an edited row keeps its own ID and
                // its original registration time.
                int id = item == null ? BimeeShodeDAL.GetMaxId() + 1 : item.IDAutonum;
                DateTime? register = item == null ? DateTime.Now : item.DateTimeRegister;
                double moneyCost = string.IsNullOrWhiteSpace(txtMoneyCost.Text) ? 0 : Convert.ToDouble(txtMoneyCost.Text.Trim());
                BimeeShodeDATA_tb bimee = new BimeeShodeDATA_tb(id, txtBimeeShodeID.Text.Trim(), SelectedID(cboFullName),
                    SelectedID(cboBimee), SelectedID(cboStateCost), register, moneyCost, txtTozihat.Text.Trim(),
                    StartDate.Value, EndDate.Value, txtStateInstallments.Text.Trim());
                // Storing comes first, so if BimeeBIZ throws, the list is left unchanged and the
                // form stays open.
                if (item == null)
                {
                    BimeeBIZ.AddBimee(bimee);
                    contex.AddBimee(bimee);
                    GlobalClass.statusBar.SetSuccessfulMessage(string.Format("بیمه نامه شماره '{0}' با موفقیت ثبت شد.", bimee.BimeeShodeID));
                }
                else
                {
                    BimeeBIZ.EditBimee(bimee);
                    // Both the old row and the new object are passed so the list can locate the
                    // entry it replaces.
                    contex.EditBimee(item, bimee);
                    GlobalClass.statusBar.SetSuccessfulMessage(string.Format("بیمه نامه شماره '{0}' با موفقیت ویرایش شد.", bimee.BimeeShodeID));
                }
                this.Close();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtMoneyCost_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every other character is suppressed, including the decimal separator and the minus
            // sign, so a typed amount is a whole number that is not negative.
            if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
                e.Handled = true;
        }
    }
}
