/*
 * A Windows Forms dialog that adds or edits an insurance contract and builds the schedule of agent
 * wage instalments that goes with it. The constructor that takes a record puts the form in edit
 * mode: Load fills the contact, payment-method and capital combos and then copies that record into
 * the controls. The parameterless constructor leads instead to defaultValues. On save, ErrProvider
 * checks the fields, and then AddInsLife or UpdateInsLife builds three things: the person row, the
 * contract record, and a list of WageDATA rows dated by MonthlyRepeatPerNumberDayOfMonth. All
 * three go to TransactioninsoranceBIZ in one call, and switching to the wage tab runs the same
 * calculation as a grid preview without saving. Fields such as insPerson, personWage, lWage,
 * listDay and lastMatDay are scratch state that every one of these paths overwrites, while the
 * change handlers keep the price, the thousands separators and the end date in step with the
 * inputs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BIZ;
using DAL;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using DATA;
using BIZ.Classes;
using UI.Properties;
using UI.usercontrol;

namespace UI
{
    public partial class InsurenceLife : RadForm
    {
        #region controls

        /// <summary>
        /// Designer container for non-visual components; Dispose releases it only on an explicit
        /// dispose and only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RadGroupBox gbInsoranceLife;
        private RadLabel radLabel17;
        private RadLabel radLabel15;
        private RadLabel radLabel14;
        private RadLabel radLabel13;
        private RadLabel radLabel12;
        private RadLabel radLabel11;
        private RadLabel radLabel10;
        private RadLabel radLabel9;
        private RadLabel radLabel8;
        private RadLabel radLabel7;
        private RadLabel radLabel6;
        private RadLabel radLabel5;
        private RadLabel radLabel4;
        private ErrorProvider errorProvider1;
        private RadSpinEditor txtWage;
        private RadSpinEditor txtTermInsurance;
        private MyTextBox txtFinalPrice;
        private MyTextBox txtID;
        private RadLabel radLabel2;
        private RadLabel radLabel3;
        private RadLabel radLabel1;
        private Panel panel1;
        private MyButton btnAdd;
        private MyButton btnCancel;
        /// <summary>
        /// When this is checked, a successful add makes btnAdd_Click reset the fields through
        /// defaultValues and keep the form open for the next entry instead of closing it. Load
        /// hides it in edit mode, so it affects adds only.
        /// </summary>
        private RadCheckBox MultiAdd;
        private RadSpinEditor txtPreIns;
        private RadLabel radLabel19;
        private RadLabel radLabel18;
        private RadLabel radLabel20;
        private MyTextBox txtMonthlyPayment;
        private RadSpinEditor txtPreInsPerm;
        private ComboBox cboFullName;
        private ComboBox cboPaymentMethod;
        private ComboBox cboCapitalID;
        private RadLabel radLabel21;
        private MyTextBox txtAgentName;
        private RadLabel radLabel22;
        private RadPageView rpvInsoranceLife;
        private RadPageViewPage tbInsoranceLife;
        private RadPageViewPage tbWageInsLife;
        private RadLabel radLabel16;
        private MyTextBox txtFullNameInsured;
        private RadLabel radLabel23;
        private RadSpinEditor txtFireInsurance;
        private RadLabel radLabel24;
        private RadGroupBox radGroupBox1;
        private DataGridView gvWage;
        private RadLabel radLabel25;
        private MyButton btnSelect;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        /// <summary>
        /// Combo column of gvWage that Load binds to the contact list, shown by fullName and keyed
        /// by mokhatabID.
        /// </summary>
        private DataGridViewComboBoxColumn Col;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private RadDateTimePicker StartTime;
        private RadDateTimePicker EndTime;
        /// <summary>
        /// Persian-calendar picker for the register date; its value is read through
        /// FarsiSelectedDate and turned into a DateTime by MyDateBIZ.ToEnglishDateTime before it is
        /// stored.
        /// </summary>
        private AmirCalendar.FarsiCalendar RegisterTime;

        #endregion

        #region parameter and variable

        /// <summary>
        /// Person-to-contract row reused by every save and by the wage-tab preview. Each path sets
        /// InsID, PersonID, InsuranceID and DateTimeRegister before use, and only the edit paths
        /// set its ID.
        /// </summary>
        InsurancePersonDATA insPerson = new InsurancePersonDATA();
        /// <summary>
        /// Contract record built from the controls by the latest save or preview; after AddInsLife
        /// it carries the ID that the transaction returned.
        /// </summary>
        InsuranceLifeDATA InsLife = null;
        /// <summary>
        /// In edit mode this first holds the latest stored maturity date of the record, which Load
        /// uses to decide whether StartTime may change. UpdateInsLife and the preview then turn it
        /// into the date the rebuilt schedule starts from.
        /// </summary>
        DateTime? lastMatDay = null;
        /// <summary>
        /// Scratch instalment whose fields are set once per build. Each row added to lWage is a new
        /// WageDATA built from the values it holds at that moment.
        /// </summary>
        WageDATA personWage = new WageDATA();
        /// <summary>
        /// Instalment rows of the latest build. AddInsLife, UpdateInsLife and the preview all clear
        /// and refill this same list, and the preview binds it to gvWage.
        /// </summary>
        List<WageDATA> lWage = new List<WageDATA>();
        /// <summary>
        /// Records passed in by the editing constructor, which UpdateInsLife searches for another
        /// record with the same insurance number. It stays null with the parameterless constructor,
        /// which only reaches the add path.
        /// </summary>
        List<InsuranceLifeDATA> lstInsLife = null;
        /// <summary>
        /// Maturity dates produced by MonthlyRepeatPerNumberDayOfMonth, cleared at each of its
        /// calls and read by index in the instalment loops.
        /// </summary>
        List<DateTime> listDay = new List<DateTime>();
        /// <summary>
        /// Contacts loaded in Load and appended to by Addmokhatb; their count is compared with
        /// LicenseCount to stop further contacts being added.
        /// </summary>
        List<MokhatabDATA> personel = new List<MokhatabDATA>();
        BindingSource binding = new BindingSource();
        /// <summary>
        /// Contact limit taken from the application setting when the form object is created; as a
        /// field initializer it is converted before the constructor body and InitializeComponent
        /// run.
        /// </summary>
        int LicenseCount = Convert.ToInt32(Setting.Default.License);
        #endregion

        #region Constructors
        /// <summary>
        /// Record being edited; when it is not null, Load, btnAdd_Click and the wage-tab preview
        /// take their edit branches.
        /// </summary>
        InsuranceLifeDATA Item = null;
        /// <summary>
        /// Lets cboPaymentMethod_SelectedIndexChanged skip its first call, the one raised while
        /// SetcboPayMethod binds the list, before a value member is set.
        /// </summary>
        bool isFirst = true;

        /// <summary>
        /// Edit mode: item is the record to change and lstItem the set of records checked for a
        /// duplicate insurance number on save.
        /// </summary>
        public InsurenceLife(InsuranceLifeDATA item,List<InsuranceLifeDATA> lstItem)
        {
            InitializeComponent();
            Item = item;
            lstInsLife = lstItem;
        }
        /// <summary>
        /// Add mode: Item stays null, so Load applies defaultValues and saving goes through
        /// AddInsLife.
        /// </summary>
        public InsurenceLife()
        {
            InitializeComponent();
        }

        #endregion

        #region Data binding--cbo

        private void SetcboFullName()
        {
            // The members are set before the list is bound, so the SelectedIndexChanged that
            // binding raises already copies the contact's name, not the type name.
            cboFullName.DisplayMember = "fullName";
            cboFullName.ValueMember = "mokhatabID";
            cboFullName.DataSource = MokhatabDAL.GetAllMokhatab();
            // An empty contact list makes this throw, and Load reports that as its contact-loading
            // failure. Because a reload from btnSelect_Click also passes through here, the
            // selection returns to the first contact.
            cboFullName.SelectedIndex = 0;
        }

        private void SetcboPayMethod()
        {
            cboPaymentMethod.Items.Clear();
            // Binding raises the first SelectedIndexChanged, which isFirst makes the handler skip.
            // Afterwards the selected value is the PaymentID that earnPay maps to months per
            // instalment.
            cboPaymentMethod.DataSource = PayMethod_DAL.GETAllPayMethod();
            cboPaymentMethod.DisplayMember = "Title";
            cboPaymentMethod.ValueMember = "PaymentID";
        }

        private void SetCboCapitalID()
        {
            cboCapitalID.Items.Clear();
            // The selected Capital_ID is stored with the record, and in edit mode Load selects the
            // entry by that value.
            cboCapitalID.DataSource = InsureceLiCa_DAL.GetInsurenceLiCa();
            cboCapitalID.DisplayMember = "Title";
            cboCapitalID.ValueMember = "Capital_ID";
        }
        #endregion

        #region Events Handling

        private void InsurenceLife_Load(object sender, EventArgs e)
        {
            // Each loading step below rethrows its own failure message. The first step that fails
            // therefore stops all later steps, including filling in an edited record, and only its
            // message reaches the status bar.
            try
            {
                personel = MokhatabDAL.GetAllMokhatab();
                // Once the contact count has reached the licensed limit, the add-contact button is
                // disabled from the start.
                if (personel.Count >= LicenseCount)
                {
                    btnSelect.Enabled = false;
                }

                // Only the designer's columns are shown; the bound list's properties get no
                // generated columns of their own.
                gvWage.AutoGenerateColumns = false;

                try
                {
                    var Col = gvWage.Columns["Col"] as DataGridViewComboBoxColumn;
                    Col.DataSource = MokhatabDAL.GetAllMokhatab();
                    Col.DisplayMember = "fullName";
                    Col.ValueMember = "mokhatabID";
                }
                catch
                {
                    throw new Exception("بارگزاری نام و نام خانوادگی انجام نشد.");
                }

                // Both date pickers display in the Persian calendar, while their Value stays a
                // DateTime used in all date arithmetic.
                PersianCulture culture = new PersianCulture();
                StartTime.Culture = culture;
                EndTime.Culture = culture;

                #region FillCombo
                try
                {
                    SetcboFullName();
                }
                catch
                {
                    throw new Exception("بارگزاری نام و نام خانوادگی انجام نشد.");
                }

                try
                {
                    SetcboPayMethod();
                }
                catch
                {
                    throw new Exception("بارگزاری روش پرداخت انجام نشد.");
                }

                try
                {
                    SetCboCapitalID();
                }
                catch
                {
                    throw new Exception("بارگزاری ضریب سرمایه عمر انجام نشد.");
                }
                #endregion

                #region فیلدهای قابل تغییر در زمان ویرایش اطلاعات بیمه عمر
                //Note: فیلدهای قابل تغییر در زمان ویرایش اطلاعات بیمه عمر
                if (Item != null)
                {
                    // For an existing record the start date is locked, unless no maturity date is
                    // stored for it. A record with stored maturities has its schedule rebuilt from
                    // after the latest one, not from StartTime.
                    StartTime.Enabled = false;

                    lastMatDay = WageDAL.maxMatDate(Item.InsID);
                    if (!lastMatDay.HasValue)
                        StartTime.Enabled = true;

                    txtID.Text = Item.InsID;
                    // The register date is shown in Persian and locked. UpdateInsLife keeps
                    // Item.DateTimeRegister for the person row, and the picker holds that same
                    // date for the record.
                    RegisterTime.Value.FarsiSelectedDate = MyDateBIZ.ConvertToPersian(Item.DateTimeRegister);
                    RegisterTime.Enabled = false;

                    // Selecting the contact raises cboFullName_SelectedIndexChanged, which copies
                    // the contact name into txtFullNameInsured. The stored insured name is written
                    // further down, after this, so it is the value that remains.
                    cboFullName.SelectedValue = Item.PersonID;
                    cboCapitalID.SelectedValue = Item.Capital_ID;

                    txtWage.Value = Convert.ToDecimal(Item.Percent_Wage);

                    //تاریخ چنانچه نال بود با تاریخ جاری جایگزین خواهد شد
                    if (Item.Start_Time.HasValue)
                        StartTime.Value = Item.Start_Time.Value;

                    txtPreIns.Value = Convert.ToDecimal(Item.Percent_Increase);
                    txtPreInsPerm.Value = Convert.ToDecimal(Item.Percent_Increase_premiums);
                    // Setting the term raises its ValueChanged, which sets EndTime to StartTime
                    // plus the term. The stored end date is applied after this and overrides that
                    // result.
                    txtTermInsurance.Value = Item.Term_Insurance;
                    // This raises txtMonthlyPayment_TextChanged and formats the amount. finalPrice
                    // is called again below because the payment method is only selected after this
                    // line.
                    txtMonthlyPayment.Text = Item.Monthly_Payment.ToString();
                    //تاریخ چنانچه نال بود با تاریخ جاری جایگزین خواهد شد
                    if (Item.End_Time.HasValue)
                        EndTime.Value = Item.End_Time.Value;
                    cboPaymentMethod.SelectedValue = Item.PaymentID;
                    //محاسبه مبلغ نهایی
                    finalPrice();

                    txtAgentName.Text = Item.Agent_Name;
                    MultiAdd.Visible = false;

                    //سایر مشخصات
                    txtFullNameInsured.Text = Item.FullNameInsured;
                    txtFireInsurance.Value = Convert.ToDecimal(Item.Percent_FireInsurance);
                }
                #endregion
                #region تنظیمات پیشفرض
                else if (Item == null)
                {
                    defaultValues();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Messages from any step above end here, and the form stays open with whatever was
                // filled in so far.
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        
        /// <summary>
        /// edit Method
        /// </summary>
        private void UpdateInsLife()
        {
            //جهت محاسبه تاریخ پایان قرارداد بیمه عمر
            DateTime endTimecontract = StartTime.Value.AddYears(Convert.ToInt16(txtTermInsurance.Text));

            // The person row keeps its database ID and original register date. InsuranceID is set
            // to 1 on every path of this form.
            insPerson.ID = Item.ID;
            insPerson.InsID = txtID.Text.Replace(" ", "");
            insPerson.PersonID = (int)cboFullName.SelectedValue;
            insPerson.InsuranceID = 1;
            insPerson.DateTimeRegister = Item.DateTimeRegister;

            // Duplicate check over the records passed in, skipping this record itself by ID. On a
            // match only the message is shown; nothing is built or saved, and the method returns
            // normally.
            if (lstInsLife.Exists(w => w.ID != insPerson.ID && w.InsID == insPerson.InsID))
            {
                RadMessageBox.Show("شماره بیمه وارد شده تکراری است");
            }
            else
            {
                // End_Time comes from StartTime plus the term in whole years, not from the EndTime
                // picker; for example, a start of 2021-03-21 with a term of 5 gives 2026-03-21.
                // The instalment dates below still stop at the EndTime picker.
                InsLife = new InsuranceLifeDATA(Item.ID, txtID.Text.Replace(" ", ""), txtMonthlyPayment.Text, txtTermInsurance.Text, cboPaymentMethod.SelectedValue, StartTime.Value, endTimecontract, cboCapitalID.SelectedValue, txtPreInsPerm.Text, txtPreIns.Text, txtWage.Text, MyDateBIZ.ToEnglishDateTime(RegisterTime.Value.FarsiSelectedDate), cboFullName.SelectedValue, txtAgentName.Text, txtFullNameInsured.Text, txtFireInsurance.Text);

                string endContractDate = Convert.ToDateTime(InsLife.End_Time).ToShortDateString();

                // payType is the number of months between instalments: methods 1, 2, 3 and 4 give
                // 1, 3, 6 and 12. Any other method gives 0, which the code here treats as one
                // single instalment.
                int payType = earnPay((int)cboPaymentMethod.SelectedValue);

                personWage.InsID = txtID.Text.Replace(" ", "");

                #region تعیین حداقل  تاریخ سررسید
                try
                {
                    // This is the latest paid maturity stored under the old insurance number.
                    // With none stored, the schedule starts at StartTime; otherwise it starts one
                    // payment step after it, because the paid instalments are kept.
                    lastMatDay = WageDAL.maxMatDate(Item.InsID);

                    if (!lastMatDay.HasValue)
                        lastMatDay = StartTime.Value;
                    else if (payType != 0)
                        lastMatDay = new System.Globalization.PersianCalendar().AddMonths(lastMatDay.Value, payType);

                }
                catch
                {
                    throw new Exception("بدست اوردن مقدار اخرین تاریخ سررسید با مشکل روبه رو شد");
                }
                #endregion

                #region محاسبه تعداد قسط→تعدادروزقسط 
                // q is the number of instalments per year; for example, payType 3 gives 12 / 3 =
                // 4. It sets how often the premium increase is applied in the loop below.
                int q = 0;

                if (payType == 0)
                {
                    q = 1;
                }
                else
                {
                    q = Convert.ToInt16(12 / payType);
                }
                #endregion

                personWage.InsID = txtID.Text.Replace(" ", "");
                // This stays Yes unless the warning below is answered No, and its value picks
                // which save call runs at the end.
                var btnResult = DialogResult.Yes;

                #region بررسی اتفاقات هنگام تغییر
                //--check--در جدول کارمزد شماره بیمه وجود داشت ایا میخواهد تغییر بدهد یا خیر
                if (lastMatDay != StartTime.Value
                    && Item.InsID != txtID.Text.Replace(" ", ""))
                {
                    btnResult = RadMessageBox.Show(
                        "برای این شماره بیمه در جدول کارمزد پرداختی ثبت شده,"
                        + " در صورت ویرایش شماره بیمه پرداخت های قبلی پاک خواهد شد. "
                        + " ایا هنوز برای تغییر شماره بیمه  تمایل دارید؟؟؟",
                        "هشدار",
                        MessageBoxButtons.YesNo,
                        RadMessageIcon.Question);

                    // Answering No puts the old number back on all three objects. The other edits
                    // are then saved under that number through editFullInsLife.
                    if (btnResult == DialogResult.No)
                    {
                        personWage.InsID = Item.InsID;
                        insPerson.InsID = Item.InsID;
                        InsLife.InsID = Item.InsID;
                    }
                }
                #endregion

                // lWage may still hold a preview that is bound to gvWage; it is emptied here and
                // refilled with the rows to save.
                lWage.Clear();

                #region مقدار دهی سایر

                double finalPrice = Convert.ToDouble(txtFinalPrice.Text);
                // The wage percent becomes a fraction; for example, 5 gives 0.05.
                double percentWage = Convert.ToDouble(txtWage.Text) / 100;
                //ID Mokhatab
                personWage.Person_ID = (int)cboFullName.SelectedValue;
                //تاریخ دریافت یعنی خالی فعلا
                personWage.Receipt_Date = null;
                personWage.Agent_Name = txtAgentName.Text;

                #endregion

                #region محاسبه و درج در جدول کارمزد
                try
                {
                    int totalMonths = 0;
                    if (payType == 0)
                    {
                        // Single instalment: one row on the whole price, such as 0.05 × 1,200,000
                        // = 60,000. Math.Round sends halves to even, so 12,500.5 becomes 12,500.
                        // This branch steps with the Gregorian AddMonths, one month after
                        // lastMatDay, while the periodic schedules step in Persian months.
                        personWage.Wage = percentWage * finalPrice;
                        personWage.Wage = Math.Round(personWage.Wage, 0);

                        lastMatDay = lastMatDay.Value.AddMonths(1);
                        personWage.Maturity_Date = lastMatDay.Value;

                        lWage.Add(new WageDATA(personWage.InsID, personWage.Person_ID, personWage.Maturity_Date, personWage.Receipt_Date, personWage.Wage, personWage.Agent_Name, false));
                    }
                    else
                    {
                        // Fills listDay from lastMatDay up to EndTime. totalMonths comes back as
                        // payType times the number of dates, so totalMonths / payType below equals
                        // listDay.Count.
                        MonthlyRepeatPerNumberDayOfMonth(payType, lastMatDay.Value, out totalMonths);

                        for (int i = 0; i < (totalMonths / payType); i++)
                        {
                            personWage.Wage = percentWage * finalPrice;
                            personWage.Wage = Math.Round(personWage.Wage, 0);
                            personWage.Maturity_Date = listDay[i];
                            lWage.Add(new WageDATA(personWage.InsID, personWage.Person_ID, personWage.Maturity_Date, personWage.Receipt_Date, personWage.Wage, personWage.Agent_Name, false));

                            // The wage of each row uses the price before any raise, and the raise
                            // follows rows 0, q, 2q and so on. With q = 4, a price of 300,000, an
                            // increase of 10 and a wage of 5%: row 0 pays 15,000, rows 1 to 4 use
                            // 330,000 and pay 16,500, and rows 5 to 8 use 363,000 and pay 18,150.
                            if (i % q == 0 && txtPreInsPerm.Text != "0")
                                finalPrice = finalPrice + finalPrice * Convert.ToDouble(txtPreInsPerm.Text) / 100;

                        }
                    }
                }
                catch
                {
                    // Any failure while building the schedule is replaced by this message, which
                    // btnAdd_Click shows; nothing has been saved yet at this point.
                    throw new Exception("محاسبه و درج اطلاعات جدول کارمزد با مشکل مواجه شد");
                }
                #endregion

                #region ثبت در دیتابیس
                try
                {
                    // btnResult starts as Yes, so every edit without a No answer deletes the
                    // record and its unpaid instalments by the old number and adds them again; a
                    // changed number takes the paid ones with it too.
                    // The deletes run inside AddFullInsLife's transaction, so a failed add keeps
                    // the old record.
                    if (btnResult == DialogResult.Yes)
                    {
                        TransactioninsoranceBIZ.AddFullInsLife(insPerson, InsLife, lWage, Item.InsID);
                    }
                    else { TransactioninsoranceBIZ.editFullInsLife(insPerson, InsLife, lWage, Item.InsID); }
                }
                catch
                {
                    throw;
                }
                #endregion

                // Reached only when the save call returns without throwing; both the old and the
                // new record are passed on.
                PersonUC.lstInsLifeUpdate(Item, InsLife);
            }
        }

        //Note: Add Method
        private void AddInsLife()
        {
            #region مقدار دهی کوئری و اد و ادیت
            //جهت محاسبه تاریخ پایان قرارداد بیمه عمر
            DateTime endTimecontract = StartTime.Value.AddYears(Convert.ToInt16(txtTermInsurance.Text));

            // For a new record the register date comes from the picker, converted from its Persian
            // value; insPerson.ID is not set on this path.
            insPerson.InsID = txtID.Text.Replace(" ", "");
            insPerson.DateTimeRegister = MyDateBIZ.ToEnglishDateTime(RegisterTime.Value.FarsiSelectedDate);
            insPerson.PersonID = (int)cboFullName.SelectedValue;
            insPerson.InsuranceID = 1;

            // The ID starts at 0 and is replaced by the value that AddFullInsLife returns. The
            // increase percent is taken from txtPreInsPerm.Value here, whereas UpdateInsLife uses
            // its text.
            InsLife = new InsuranceLifeDATA(
            0,
            txtID.Text.Replace(" ", ""),
            txtMonthlyPayment.Text,
            txtTermInsurance.Text,
            cboPaymentMethod.SelectedValue,
            StartTime.Value,
            endTimecontract,
            cboCapitalID.SelectedValue,
            txtPreInsPerm.Value.ToString(),
             txtPreIns.Text,
            txtWage.Text,
            (MyDateBIZ.ToEnglishDateTime(RegisterTime.Value.FarsiSelectedDate)),
            cboFullName.SelectedValue,
            txtAgentName.Text,
            txtFullNameInsured.Text, txtFireInsurance.Text);
            #endregion

            #region محاسبه و ثبت در جدول کارمزد
            #region محاسبه تعداد قسط→تعدادروزقسط
            try
            {
                // The schedule matches the one in UpdateInsLife, except that its first date is
                // StartTime itself rather than a date after stored maturities.
                int payType = earnPay((int)cboPaymentMethod.SelectedValue);

                int q = 0;
                int termin = 0;

                if (payType == 0)
                {
                    q = 1;
                    termin = 1;
                }
                else
                {
                    q = Convert.ToInt16(12 / payType);
                    termin = Convert.ToInt16(txtTermInsurance.Text);
                }
                #endregion

                #region مقدار دهی
                double finalPrice = Convert.ToDouble(txtFinalPrice.Text);
                double percentWage = Convert.ToDouble(txtWage.Text) / 100;
                // The time of day is dropped, so the maturity dates are plain dates.
                DateTime firstMatDay = StartTime.Value.Date;

                personWage.InsID = txtID.Text.Replace(" ", "");
                //ID Mokhatab
                personWage.Person_ID = (int)cboFullName.SelectedValue;
                //تاریخ دریافت یعنی خالی فعلا
                personWage.Receipt_Date = null;
                personWage.Agent_Name = txtAgentName.Text;

                lWage.Clear();

                #endregion

                #region درح در جدول کارمزد
                int totalMonths = 0;
                termin = termin * q;

                if (payType == 0)
                {
                    personWage.Wage = percentWage * finalPrice;
                    personWage.Wage = Math.Round(personWage.Wage, 0);

                    // Single instalment dated one month after the start; for example, 2021-03-21
                    // gives 2021-04-21.
                    firstMatDay = firstMatDay.AddMonths(1);

                    personWage.Maturity_Date = firstMatDay;

                    lWage.Add(new WageDATA(personWage.InsID, personWage.Person_ID, personWage.Maturity_Date, personWage.Receipt_Date, personWage.Wage, personWage.Agent_Name, false));
                }
                else
                {
                    // Dates run from the start in steps of payType Persian months while they do
                    // not pass EndTime. For example, payType 6 with EndTime between 6 and 12
                    // months away gives two dates: the start and the start plus 6 months.
                    MonthlyRepeatPerNumberDayOfMonth(payType, firstMatDay, out totalMonths);

                    for (int i = 0; i < (totalMonths / payType); i++)
                    {
                        personWage.Wage = percentWage * finalPrice;
                        personWage.Wage = Math.Round(personWage.Wage, 0);

                        personWage.Maturity_Date = listDay[i];

                        lWage.Add(new WageDATA(personWage.InsID, personWage.Person_ID, personWage.Maturity_Date, personWage.Receipt_Date, personWage.Wage, personWage.Agent_Name, false));

                        // The same increase rule as in UpdateInsLife: after row 0 and after every
                        // q-th row after it.
                        if (i % q == 0 && txtPreInsPerm.Text != "0")
                            finalPrice = finalPrice + finalPrice * Convert.ToDouble(txtPreInsPerm.Text) / 100;

                    }
                }
            }
            catch
            {
                // Any calculation failure is replaced by this message, and the record is not
                // saved.
                throw new Exception("محاسبه و درج در جدول کارمزد با مشکل مواجه شد");
            }
            #endregion

            #region درج در دیتابیس
            try
            {
                // The person row, the record and the instalments go to the database in one call.
                // The returned ID is kept on InsLife, so the record handed on below carries it.
                InsLife.ID = TransactioninsoranceBIZ.AddFullInsLife(insPerson, InsLife, lWage);
            }
            catch
            {
                throw;
            }
            #endregion
            #endregion

            PersonUC.listinslifeADD(InsLife);
        }

        #endregion

        #region متد های خصوصی

        //Errorprovider in Save
        public bool ErrProvider()
        {
            // Checks the fields in a fixed order and flags only the first one that fails: number,
            // contact name, monthly payment, wage percent, insured name. Each branch clears only
            // the flags of fields checked before it, so a flag left on a later field by an earlier
            // attempt stays until the checks reach that field or all pass. It returns true only
            // when every check passes, and an exception leaves it false.
            bool allValid = false;
            try
            {
                // A value of "0" counts as missing for the number, the payment and the wage
                // percent.
                if (string.IsNullOrWhiteSpace(txtID.Text) || txtID.Text == "0")
                    errorProvider1.SetError(txtID, "لطفا شماره ی بیمه را وارد نمایید");

                else if (string.IsNullOrWhiteSpace(cboFullName.Text.Trim()))
                {
                    errorProvider1.SetError(cboFullName, "لطفا نام بیمه گذار را انتخاب کنید");
                    errorProvider1.SetError(txtID, "");
                }
                else if (string.IsNullOrWhiteSpace(txtMonthlyPayment.Text) || txtMonthlyPayment.Text == "0")
                {
                    errorProvider1.SetError(txtMonthlyPayment, "لطفا مبلغ حق بیمه را وارد نمایید");
                    errorProvider1.SetError(txtID, "");
                    errorProvider1.SetError(cboFullName, "");
                }
                else if (string.IsNullOrWhiteSpace(txtWage.Text) || txtWage.Text == "0")
                {
                    errorProvider1.SetError(txtWage, "لطفا درصد کارمزد را وارد نمایید");
                    errorProvider1.SetError(txtID, "");
                    errorProvider1.SetError(txtMonthlyPayment, "");
                    errorProvider1.SetError(cboFullName, "");
                }
                else if (string.IsNullOrWhiteSpace(txtFullNameInsured.Text))
                {
                    errorProvider1.SetError(txtFullNameInsured, "لطفا نام بیمه شده را وارد نمایید");
                    errorProvider1.SetError(txtID, "");
                    errorProvider1.SetError(txtWage, "");
                    errorProvider1.SetError(txtMonthlyPayment, "");
                    errorProvider1.SetError(cboFullName, "");
                }
                else
                {
                    errorProvider1.SetError(txtID, "");
                    errorProvider1.SetError(txtMonthlyPayment, "");
                    errorProvider1.SetError(txtWage, "");
                    errorProvider1.SetError(cboFullName, "");
                    errorProvider1.SetError(txtFullNameInsured, "");
                    allValid = true;
                }

            }
            catch (Exception)
            {
                GlobalClass.statusBar.SetFailedMessage("مدیریت خطای فیلدها انجام نشد");
            }

            return allValid;

        }

        /// <summary>
        /// Fills listDay with dates from startDay in steps of pay Persian months, always including
        /// startDay itself, and stops at the first step past EndTime's date. Each step is added to
        /// the original start, so AddMonths clamps the day to the target month without carrying it
        /// over: day 31 becomes 30 in a 30-day month and is 31 again in the next 31-day month. i
        /// comes back as pay times the number of dates; for example, pay 3 with four dates gives
        /// 12.
        /// </summary>
        private void MonthlyRepeatPerNumberDayOfMonth(int pay, DateTime startDay, out int i)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            DateTime day = startDay.Date;
            DateTime firstday = startDay.Date;

            // The end is the EndTime picker, which the change handlers set to StartTime plus the
            // term.
            DateTime lastday = EndTime.Value;

            int payday = pay;
            i = 0;
            listDay.Clear();

            do
            {
                // Callers only pass a non-zero pay, because with 0 the date would never move past
                // startDay.
                listDay.Add(day);
                i = payday + i;
                day = pc.AddMonths(firstday, i);
            } while (day.Date <= lastday.Date);
        }

        /// <summary>
        /// Runs on first open and after each multi-add save. txtMonthlyPayment, txtAgentName and
        /// txtFireInsurance are not reset, so their values carry over to the next entry; the final
        /// price is computed again from the carried-over payment.
        /// </summary>
        public void defaultValues()
        {
            txtID.ResetText();//set default value
            // Selecting the first contact also overwrites txtFullNameInsured with that contact's
            // name through the combo's handler.
            cboFullName.SelectedIndex = 0;
            cboCapitalID.SelectedIndex = 0;
            cboPaymentMethod.SelectedIndex = 0;
            // Setting 5 raises txtTermInsurance_ValueChanged, which computes EndTime from the old
            // StartTime; EndTime is set again at the end, after StartTime has changed.
            txtTermInsurance.Value = 5;
            txtFinalPrice.Clear();
            finalPrice();
            txtWage.Value = 0;
            txtPreIns.Value = 0;
            txtPreInsPerm.Value = 0;
            StartTime.Value = System.DateTime.Today;
            // The register date is reset to MyDateBIZ.GetDate's value for the next record.
            RegisterTime.Value.FarsiSelectedDate = MyDateBIZ.GetDate();
            EndTime.Value = StartTime.Value.AddYears(Convert.ToInt16(txtTermInsurance.Text));
        }

        /// <summary>
        /// محاسبه مبلغ نهایی بیمه
        /// </summary>
        public void finalPrice()
        {
            try
            {
                // An empty payment leaves txtFinalPrice as it is. Otherwise the price per
                // instalment is the monthly payment times the months per instalment: 100,000 with
                // method 2 (3 months) gives 300000, which txtFinalPrice_TextChanged shows as
                // 300,000. With payType 0 the payment is copied unchanged.
                if (!string.IsNullOrWhiteSpace(txtMonthlyPayment.Text))
                {
                    // The cast needs SelectedValue to be an int; anything else throws, and the
                    // result is only the status-bar message below.
                    int pay = earnPay((int)cboPaymentMethod.SelectedValue);
                    if (pay == 0)
                    {
                        txtFinalPrice.Text = txtMonthlyPayment.Text;
                    }
                    else if (pay != 0)
                    {
                        txtFinalPrice.Text = (pay * Convert.ToDouble(txtMonthlyPayment.Text)).ToString();
                    }
                }
            }
            catch { GlobalClass.statusBar.SetFailedMessage("محاسبه مبلغ نهایی با مشکل روبه رو شد"); }
        }

        /// <summary>
        /// تعیین روش پرداخت به تعداد پرداختی در سال
        /// </summary>
        /// <param name="paymethod"></param>
        /// <returns></returns>
        public static int earnPay(int paymethod)
        {
            // Returns 0 for any method outside 1 to 4, and callers treat 0 as a single instalment.
            int m = 0;
            try
            {
                switch (paymethod)
                {
                    case 1:
                        m = 1;
                        break;
                    case 2:
                        m = 3;
                        break;
                    case 3:
                        m = 6;
                        break;
                    case 4:
                        m = 12;
                        break;
                    default:
                        break;
                }
                return m;
            }
            catch (Exception)
            {
                GlobalClass.statusBar.SetFailedMessage("روش پرداخت مشخص نیست");
                return m;
            }


        }
        #endregion

        #region دسترسی خارجی

        /// <summary>
        /// اضافه کردن موقت مخاطب
        /// </summary>
        /// <param name="newMokhatab"></param>
        public void Addmokhatb(MokhatabDATA newMokhatab)
        {
            // At the licensed limit the contact is not added: the save button btnAdd is disabled
            // and a warning shows the limit.
            if (personel.Count >= LicenseCount)
            {
                btnAdd.Enabled = false;
                GlobalClass.statusBar.SetWarningMessage(string.Format("ظرفیت افزودن مخاطب تا '{0}' نفر فعال سازی شده است.", LicenseCount));
                return;
            }

            // The contact is saved first and then appended to personel, so the next limit check
            // counts it. The combo shows it only after btnSelect_Click reloads the list from the
            // database.
            MokhatabBIZ.AddMokhatab(newMokhatab);
            personel.Add(newMokhatab);
            binding.ResetBindings(false);
            GlobalClass.statusBar.SetSuccessfulMessage(string.Format("مخاطب '{0}' با شماره '{1}' با موفقیت ثبت شد.", newMokhatab.fullName, newMokhatab.mokhatabID));
        }
        #endregion

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Item decides the branch: an edit updates and closes the form, while an add
                // inserts and then either closes or resets for the next entry. The inner catches
                // rethrow, so every failure ends at the status bar below and the form stays open.
                if (Item != null)
                {
                    try
                    {
                        if (ErrProvider())
                        {

                            Cursor.Current = Cursors.WaitCursor;
                            GlobalClass.statusBar.SetWarningMessage("در حال انجام...");

                            UpdateInsLife();
                            // The message names Item.InsID, the number the record was opened with.
                            GlobalClass.statusBar.SetSuccessfulMessage(string.Format("ویرایش اطلاعات با شماره بیمه '{0}'انجام شد.", Item.InsID));
                            this.Close();
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
                else
                {
                    try
                    {
                        if (ErrProvider())
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            GlobalClass.statusBar.SetWarningMessage("در حال انجام...");

                            AddInsLife();
                            // The number in the message is read again from txtID before
                            // defaultValues clears it.
                            GlobalClass.statusBar.SetSuccessfulMessage(string.Format("رکورد موردنظر با شماره بیمه '{0}'با موفقیت درج شد.", txtID.Text.Replace(" ", "")));

                            //نکته: اد چندتایی
                            if (MultiAdd.Checked)
                            {
                                defaultValues();
                            }
                            else
                                this.Close();
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtTermInsurance_ValueChanged(object sender, EventArgs e)
        {
            finalPrice();

            txtTermInsurance.Value = Convert.ToInt16(txtTermInsurance.Text);
            // Keeps EndTime at StartTime plus the term in years; for example, a start of
            // 2021-03-21 with a term of 10 gives 2031-03-21.
            EndTime.Value = StartTime.Value.AddYears(Convert.ToInt16(txtTermInsurance.Text));
        }

        //تغییر با تغییر در مبلغ پرداختی
        private void txtMonthlyPayment_ValueChanged(object sender, EventArgs e)
        {
            finalPrice();
        }

        //بر عکس شدن در هنگام تایپ از راست به چپ
        private void txtTermInsurance_TextChanged(object sender, EventArgs e)
        {
            finalPrice();

            int outvalue = 5;

            // EndTime follows the typed term only when the text parses as a number, so partial or
            // empty input leaves it unchanged. TryParse overwrites the initial 5.
            if (int.TryParse(txtTermInsurance.Text, out outvalue))
            {
                EndTime.Value = StartTime.Value.AddYears(Convert.ToInt16(txtTermInsurance.Text));
            }
        }

        private void txtTermInsurance_Leave(object sender, EventArgs e)
        {
            finalPrice();

            int outvalue = 5;
            if (int.TryParse(txtTermInsurance.Text, out outvalue))
            {
                int typedTerm = Convert.ToInt16(txtTermInsurance.Text);
                // A typed term outside the editor's Minimum and Maximum is not applied, and
                // EndTime is then computed from the Value the editor still holds.
                if (typedTerm <= txtTermInsurance.Maximum && typedTerm >= txtTermInsurance.Minimum)
                    txtTermInsurance.Value = typedTerm;

            }

            EndTime.Value = StartTime.Value.AddYears(Convert.ToInt16(txtTermInsurance.Value));
        }

        //بر عکس شدن در هنگام تایپ از راست به چپ
        private void txtMonthlyPayment_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // finalPrice runs on the text as typed, before the separators are added.
                finalPrice();
                // Separators from the previous formatting are removed first, so "1,2345" after a
                // keystroke is read as 12345 and shown as "12,345".
                string temp = txtMonthlyPayment.Text.Replace(",", "");
                ulong val;

                if (ulong.TryParse(temp, out val))
                {
                    // The handler is detached while the text is rewritten; otherwise the
                    // assignment would raise TextChanged again and re-enter this handler.
                    txtMonthlyPayment.TextChanged -= txtMonthlyPayment_TextChanged;

                    // Under the "#,#" format a value of 0 prints as an empty string, so typing
                    // only 0 empties the box.
                    txtMonthlyPayment.Text = string.Format("{0:#,#}", val);
                    // Puts the caret at the end of the replaced text, so typing continues after
                    // the last digit.
                    txtMonthlyPayment.SelectionStart = txtMonthlyPayment.Text.Length;

                    txtMonthlyPayment.TextChanged += txtMonthlyPayment_TextChanged;
                }
            }
            catch (Exception ex)
            {

                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }


        }

        //بر عکس شدن در هنگام تایپ از راست به چپ
        private void txtFinalPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The same formatting as the payment box, applied to the plain numbers that
                // finalPrice writes; for example, 300000 becomes 300,000.
                string temp = txtFinalPrice.Text.Replace(",", "");
                ulong val;

                if (ulong.TryParse(temp, out val))
                {
                    txtFinalPrice.TextChanged -= txtFinalPrice_TextChanged;

                    txtFinalPrice.Text = string.Format("{0:#,#}", val);
                    txtFinalPrice.SelectionStart = txtFinalPrice.Text.Length;

                    txtFinalPrice.TextChanged += txtFinalPrice_TextChanged;
                }
            }
            catch (Exception ex)
            {

                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void txtMonthlyPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through, so the commas in this box come only from the
            // TextChanged formatting.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void cboPaymentMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // isFirst is cleared on the first call whether or not finalPrice ran, so only that
            // first selection is skipped.
            if (!isFirst)
            {
                finalPrice();
            }

            isFirst = false;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Below the limit the contact dialog opens modally with this form as its argument.
                // The combo is reloaded afterwards in both cases, which moves the selection back
                // to the first contact.
                if (personel.Count < LicenseCount)
                {
                    Mokhatab m = new Mokhatab(this);
                    m.ShowDialog();
                }
                else
                {
                    btnSelect.Enabled = false;
                    GlobalClass.statusBar.SetWarningMessage(string.Format("ظرفیت افزودن مخاطب تا '{0}' نفر فعال سازی شده است.", LicenseCount));
                }

                SetcboFullName();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Previews the instalment schedule as the wage tab is about to open, by repeating the add
        /// or edit calculation without saving and without the number-change warning. It writes the
        /// same shared fields as the save methods (insPerson, InsLife, personWage, lWage,
        /// lastMatDay), and those methods set them again before saving. The page change is never
        /// cancelled.
        /// </summary>
        private void rpvInsoranceLife_SelectedPageChanging(object sender, RadPageViewCancelEventArgs e)
        {
            // Read before the placeholder below is written, so the end of the handler knows
            // whether to empty the box again. After emptying, finalPrice leaves txtFinalPrice
            // alone, so it keeps the price computed from the placeholder.
            bool noPayment = txtMonthlyPayment.Text == "";
            // An exception goes to the status bar, and the grid keeps whatever it showed before.
            try
            {
                if (e.Page.Name == "tbWageInsLife")
                {
                    // An empty monthly payment is set to "1" so the conversions below can parse.
                    // The assignment raises TextChanged, which reruns finalPrice and fills
                    // txtFinalPrice before it is read. The box is emptied again after the preview.
                    if (txtMonthlyPayment.Text=="")
                        txtMonthlyPayment.Text = "1";
                    // Add branch: the same steps as AddInsLife, with the schedule starting at
                    // StartTime.
                    if (Item == null)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        #region مقدار دهی کوئری
                        //جهت محاسبه تاریخ پایان قرارداد بیمه عمر
                        DateTime endTimecontract = StartTime.Value.AddYears(Convert.ToInt16(txtTermInsurance.Text));

                        insPerson.InsID = txtID.Text.Replace(" ", "");
                        insPerson.DateTimeRegister = MyDateBIZ.ToEnglishDateTime(RegisterTime.Value.FarsiSelectedDate);

                        insPerson.PersonID = (int)cboFullName.SelectedValue;
                        insPerson.InsuranceID = 1;

                        InsLife = new InsuranceLifeDATA(
                           0,
                           txtID.Text.Replace(" ", ""),
                            txtMonthlyPayment.Text,
                           txtTermInsurance.Text,
                            cboPaymentMethod.SelectedValue,
                            StartTime.Value,
                            endTimecontract,
                            cboCapitalID.SelectedValue,
                            txtPreInsPerm.Value.ToString(),
                             txtPreIns.Text,
                            txtWage.Text,
                            (MyDateBIZ.ToEnglishDateTime(RegisterTime.Value.FarsiSelectedDate)),
                            cboFullName.SelectedValue,
                            txtAgentName.Text,
                            txtFullNameInsured.Text, txtFireInsurance.Text);

                        #endregion

                        #region محاسبه و ثبت در جدول کارمزد
                        #region محاسبه تعداد قسط→تعدادروزقسط
                        int payType = earnPay((int)cboPaymentMethod.SelectedValue);

                        //تعداد روز بر اثر روش پرداخت
                        int q = 0;
                        int termin = 0;

                        if (payType == 0)
                        {
                            q = 1;
                            termin = 1;
                        }
                        else
                        {
                            q = Convert.ToInt16(12 / payType);
                            termin = Convert.ToInt16(txtTermInsurance.Text);
                        }
                        #endregion

                        #region مقدار دهی
                        // With an empty payment this reads the price computed from the
                        // placeholder; for example, "1" with a 3-month method gives 3.
                        double finalPrice = Convert.ToDouble(txtFinalPrice.Text);
                        double percentWage = (Convert.ToDouble(txtWage.Text) / 100);
                        DateTime firstMatDay = StartTime.Value.Date;

                        personWage.InsID = txtID.Text.Replace(" ", "");

                        //ID Mokhatab
                        personWage.Person_ID = (int)cboFullName.SelectedValue;
                        //تاریخ دریافت یعنی خالی فعلا
                        personWage.Receipt_Date = null;
                        personWage.Agent_Name = txtAgentName.Text;

                        lWage.Clear();

                        #endregion

                        #region درح در جدول کارمزد
                        int totalMonths = 0;

                        termin = termin * q;

                        if (payType == 0)
                        {
                            personWage.Wage = percentWage * finalPrice;
                            personWage.Wage = Math.Round(personWage.Wage, 0);

                            firstMatDay = firstMatDay.AddMonths(1);

                            personWage.Maturity_Date = firstMatDay;
                            lWage.Add(new WageDATA(personWage.InsID, personWage.Person_ID, personWage.Maturity_Date, personWage.Receipt_Date, personWage.Wage, personWage.Agent_Name, false));
                        }
                        else
                        {

                            MonthlyRepeatPerNumberDayOfMonth(payType, firstMatDay, out totalMonths);

                            for (int i = 0; i < (totalMonths / payType); i++)
                            {
                                personWage.Wage = percentWage * finalPrice;
                                personWage.Wage = Math.Round(personWage.Wage, 0);

                                personWage.Maturity_Date = listDay[i];
                                lWage.Add(new WageDATA(personWage.InsID, personWage.Person_ID, personWage.Maturity_Date, personWage.Receipt_Date, personWage.Wage, personWage.Agent_Name, false));

                                if (i % q == 0 && txtPreInsPerm.Text != "0")
                                {
                                    finalPrice = finalPrice + finalPrice * Convert.ToDouble(txtPreInsPerm.Text) / 100;
                                }
                            }
                        }

                        // The grid is bound to the lWage list itself, which AddInsLife and
                        // UpdateInsLife later clear and refill. A list raises no change events, so
                        // the grid is unbound first to show the rows of this preview.
                        gvWage.DataSource = null;
                        gvWage.DataSource = lWage;
                    }
                        #endregion
                        #endregion
                    else
                    {

                        #region مقدار دهی کوئری
                        //جهت محاسبه تاریخ پایان قرارداد بیمه عمر
                        DateTime endTimecontract = StartTime.Value.AddYears(Convert.ToInt16(txtTermInsurance.Text));

                        insPerson.ID = Item.ID;
                        insPerson.InsID = txtID.Text.Replace(" ", "");
                        insPerson.PersonID = (int)cboFullName.SelectedValue;
                        insPerson.InsuranceID = 1;
                        insPerson.DateTimeRegister = Item.DateTimeRegister;

                        InsLife = new InsuranceLifeDATA(Item.ID, txtID.Text.Replace(" ", ""), txtMonthlyPayment.Text, txtTermInsurance.Text, cboPaymentMethod.SelectedValue, StartTime.Value, endTimecontract, cboCapitalID.SelectedValue, txtPreInsPerm.Text, txtPreIns.Text, txtWage.Text, (MyDateBIZ.ToEnglishDateTime(RegisterTime.Value.FarsiSelectedDate)), cboFullName.SelectedValue, txtAgentName.Text,
                        txtFullNameInsured.Text, txtFireInsurance.Text);
                        #endregion

                        string endContractDate = Convert.ToDateTime(InsLife.End_Time).ToShortDateString();

                        int payType = earnPay((int)cboPaymentMethod.SelectedValue);

                        personWage.InsID = txtID.Text.Replace(" ", "");

                        #region تعیین حداقل  تاریخ سررسید
                        // Edit branch: as in UpdateInsLife, the schedule starts after the latest
                        // stored maturity, so the preview shows only the rows a save would
                        // rebuild.
                        lastMatDay = WageDAL.maxMatDate(Item.InsID);
                        if (!lastMatDay.HasValue)
                            lastMatDay = StartTime.Value;
                        else if (payType != 0)
                            lastMatDay = new System.Globalization.PersianCalendar().AddMonths(lastMatDay.Value, payType);
                        #endregion

                        #region محاسبه تعداد قسط→تعدادروزقسط 
                        int q = 0;

                        if (payType == 0)
                        {
                            q = 1;
                        }
                        else
                        {
                            q = Convert.ToInt16(12 / payType);

                        }
                        #endregion

                        personWage.InsID = txtID.Text.Replace(" ", "");

                        #region مقدار دهی
                        var btnResult = DialogResult.Yes;

                        double finalPrice = Convert.ToDouble(txtFinalPrice.Text);
                        double percentWage = (Convert.ToDouble(txtWage.Text) / 100);

                        //ID Mokhatab
                        personWage.Person_ID = (int)cboFullName.SelectedValue;
                        personWage.Receipt_Date = null;
                        personWage.Agent_Name = txtAgentName.Text;

                        lWage.Clear();

                        #endregion

                        #region محاسبه و درج در جدول کارمزد
                        int totalMonths = 0;
                        if (payType == 0)
                        {
                            personWage.Wage = percentWage * finalPrice;
                            personWage.Wage = Math.Round(personWage.Wage, 0);

                            lastMatDay = lastMatDay.Value.AddMonths(1);
                            personWage.Maturity_Date = lastMatDay.Value;

                            lWage.Add(new WageDATA(personWage.InsID, personWage.Person_ID, personWage.Maturity_Date, personWage.Receipt_Date, personWage.Wage, personWage.Agent_Name, false));
                        }
                        else
                        {
                            MonthlyRepeatPerNumberDayOfMonth(payType, lastMatDay.Value, out totalMonths);

                            for (int i = 0; i < (totalMonths / payType); i++)
                            {
                                personWage.Wage = percentWage * finalPrice;
                                personWage.Wage = Math.Round(personWage.Wage, 0);

                                personWage.Maturity_Date = listDay[i];
                                lWage.Add(new WageDATA(personWage.InsID, personWage.Person_ID, personWage.Maturity_Date, personWage.Receipt_Date, personWage.Wage, personWage.Agent_Name, false));

                                if (i % q == 0 && txtPreInsPerm.Text != "0")
                                    finalPrice = finalPrice + finalPrice * Convert.ToDouble(txtPreInsPerm.Text) / 100;
                            }
                        }
                        #endregion

                        gvWage.DataSource = null;
                        gvWage.DataSource = lWage;
                    }
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
            // The placeholder "1" is not a premium the user entered, so it is not left to be saved.
            if (noPayment)
                txtMonthlyPayment.Text = "";
        }


        #region DataGridView - دیتاگرید ویو

        /// <summary>
        /// Cancels the grid's data error only when the offending cell holds DBNull.
        /// </summary>
        private void gvWage_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (gvWage.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }
        #endregion

        //عوض کردن تاریخ شمسی پس از تغییر تاریخ میلادی
        private void StartTime_ValueChanged(object sender, EventArgs e)
        {
            // Every StartTime change, including the one in defaultValues, recomputes EndTime from
            // the current term. An end date loaded from a record is replaced as soon as StartTime
            // changes.
            EndTime.Value = StartTime.Value.AddYears(Convert.ToInt16(txtTermInsurance.Text));
        }

        private void InsurenceLife_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Enter runs the save click and Escape the cancel click. Both get a null sender
            // and null arguments, which neither handler reads.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                btnAdd_Click(null, null);
            }

            if (Keys.Escape.Equals(e.KeyCode))
            {
                btnCancel_Click_1(null, null);
            }
        }

        private void txtFullNameInsured_TextChanged(object sender, EventArgs e)
        {
        }

        private void cboFullName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change, including a SetcboFullName rebind and defaultValues,
            // overwrites the insured name with the contact's displayed name; an empty display text
            // leaves it alone.
            if (!string.IsNullOrEmpty(cboFullName.Text))
                txtFullNameInsured.Text = cboFullName.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the component container is released only on an explicit
            // dispose, and then the base form disposes itself and its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
