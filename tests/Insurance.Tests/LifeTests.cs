/*
 * Exercises the life-policy workflow through the real UI and the data layer against a reset
 * database. Start logs in as the admin user with a chosen license capacity, adds one contact,
 * answers prompts Yes, and opens screen 4 (PersonUC). Each test then drives the InsurenceLife
 * dialog through Ui.WithDialog or the list's handlers, and checks the status bar, the list grid
 * and the stored wage rows. Save fills the dialog with method 2 (every 3 months) and a 10%
 * commission, so a 100,000 premium yields a 300,000 price and 30,000 per instalment. The class
 * saves the license and the prompt answer at construction and puts them back in Dispose, because
 * tests change both.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BIZ;
using ClosedXML.Excel;
using DAL;
using DATA;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using UI;
using UI.usercontrol;
using Xunit;

namespace Insurance.Tests
{
    /// <summary>
    /// Life policies: the PersonUC list (menu row 4) and the InsurenceLife dialog it opens: add with
    /// the commission schedule, edit, browse, export, delete and the capacity check; then the rules
    /// they rest on.
    /// </summary>
    [Collection("db")]
    public class LifeTests : IDisposable
    {
        /// <summary>
        /// Captured when xUnit builds the instance for each test, so Dispose can restore whatever
        /// that test changed.
        /// </summary>
        readonly int license = Setting.Default.License;
        readonly DialogResult? answer = RadMessageBox.Answer;

        /// <summary>
        /// Restores the two shared settings after every test in this class.
        /// </summary>
        public void Dispose()
        {
            Setting.Default.License = license;
            RadMessageBox.Answer = answer;
        }

        /// <summary>
        /// The exact message AddFullInsLife throws for a policy number that is already stored. It
        /// includes the embedded newline.
        /// </summary>
        const string Duplicate = "در رابطه با این شماره بیمه قبلا اطلاعاتی در پایگاه داده ثبت شده است \n لطفا از درج موارد تکراری خودداری کنید";

        /// <summary>A fresh database, the main user with the given capacity, one contact, the life screen shown.</summary>
        static PersonUC Start(int license, out MainForm main, out int contactId)
        {
            // Every step below relies on an empty database: ids, grid row counts and the wage
            // table all start from nothing.
            TestDb.Fresh();
            // The license value is the number of policies the user may add; the capacity test
            // passes 1.
            Setting.Default.License = license;
            main = Ui.LogIn("admin", "admin");
            // Any delete or edit prompt raised later in the test is answered Yes unless the test
            // sets it otherwise.
            RadMessageBox.Answer = DialogResult.Yes;
            contactId = AddContact("علی", "رضایی", "09120000001");
            main.Show();
            PersonUC list = (PersonUC)main.OpenScreen(4);
            // Lets pending window messages run so the screen finishes loading before the test
            // reads its grid.
            Application.DoEvents();
            return list;
        }

        static int AddContact(string first, string last, string mobile)
        {
            // New contact id is one past the current maximum, so calls in one test do not collide.
            int id = MokhatabDAL.GetMaxId() + 1;
            MokhatabDAL.AddMokhatab(new MokhatabDATA(id, first, last, "", "", null, "", "", "", "", mobile, "", "", "", "", DateTime.Now, true));
            return id;
        }

        static void PolicyDialog(Action click, Action<InsurenceLife> act)
        {
            // WithDialog returns false when clicking opened no dialog, which turns into this
            // assertion failure.
            Assert.True(Ui.WithDialog(click, act), "the policy dialog did not open");
        }

        /// <summary>Fills the dialog as a user would and saves it (payment method 2 = every 3 months).</summary>
        static void Save(InsurenceLife form, string insId, int contactId, string monthly, int wage)
        {
            // The controls are set in this order because choosing the contact fills the insured
            // name and the method and premium set the price, as the first test asserts.
            Ui.Get<MyTextBox>(form, "txtID").Text = insId;
            Ui.Get<ComboBox>(form, "cboFullName").SelectedValue = contactId;
            Ui.Get<ComboBox>(form, "cboPaymentMethod").SelectedValue = 2;
            Ui.Get<MyTextBox>(form, "txtMonthlyPayment").Text = monthly;
            Ui.Get<RadSpinEditor>(form, "txtWage").Value = wage;
            Ui.Get<MyTextBox>(form, "txtAgentName").Text = "نماینده";
            Ui.Click(form, "btnAdd_Click");
        }

        static void AddPolicy(PersonUC list, string insId, int contactId)
        {
            // A standard policy: 100,000 every 3 months at 10%, which is 30,000 per instalment.
            PolicyDialog(() => list.btnAddIns1_Click(null, EventArgs.Empty), form => Save(form, insId, contactId, "100000", 10));
        }

        static DataGridView Grid(PersonUC list)
        {
            return Ui.Get<DataGridView>(list, "grdInsLife");
        }

        static string Persian(DateTime date)
        {
            // Formats a date as the Persian-calendar text the schedule stores and the grids show,
            // zero-padded as yyyy/MM/dd.
            PersianCalendar pc = new PersianCalendar();
            return string.Format("{0:d4}/{1:d2}/{2:d2}", pc.GetYear(date), pc.GetMonth(date), pc.GetDayOfMonth(date));
        }

        [Fact]
        public void AddPolicyWritesItsCommissionScheduleAndListsIt()
        {
            MainForm main;
            int contactId;
            PersonUC list = Start(5, out main, out contactId);
            using (main)
            {
                PolicyDialog(() => list.btnAddIns1_Click(null, EventArgs.Empty), form =>
                {
                    // Typed with a space; the status message below shows the saved number without
                    // it.
                    Ui.Get<MyTextBox>(form, "txtID").Text = "10 01";
                    Ui.Get<ComboBox>(form, "cboFullName").SelectedValue = contactId;
                    Ui.Get<ComboBox>(form, "cboPaymentMethod").SelectedValue = 2;
                    Ui.Get<MyTextBox>(form, "txtMonthlyPayment").Text = "100000";
                    // Choosing the policyholder names the insured; the price is 3 x the premium.
                    Assert.Equal("علی رضایی", Ui.Get<MyTextBox>(form, "txtFullNameInsured").Text);
                    // The premium is reformatted with thousands separators once entered.
                    Assert.Equal("100,000", Ui.Get<MyTextBox>(form, "txtMonthlyPayment").Text);
                    // For method 2 the price is 3 months times the premium: 3 x 100,000 = 300,000.
                    Assert.Equal("300,000", Ui.Get<MyTextBox>(form, "txtFinalPrice").Text);

                    // A missing commission percent is refused and the dialog stays open.
                    Ui.Click(form, "btnAdd_Click");
                    Assert.Equal("لطفا درصد کارمزد را وارد نمایید", Ui.Get<ErrorProvider>(form, "errorProvider1").GetError(Ui.Get<RadSpinEditor>(form, "txtWage")));
                    Assert.True(form.Visible);

                    Ui.Get<RadSpinEditor>(form, "txtWage").Value = 10;
                    Ui.Click(form, "btnAdd_Click");
                    Assert.False(form.Visible);
                });

                Assert.Equal("رکورد موردنظر با شماره بیمه '1001'با موفقیت درج شد.", Ui.Status());
                // Five years, every three months, start and end date included.
                List<WageDATA> wages = WageDAL.GetAWage("1001").OrderBy(w => w.Maturity_Date).ToList();
                // Five years at four instalments a year, counting both ends: 5 x 4 + 1 = 21. Each
                // wage is 10% of 300,000 = 30,000, and none is received yet.
                Assert.Equal(21, wages.Count);
                Assert.All(wages, w => Assert.Equal(30000, w.Wage));
                Assert.All(wages, w => Assert.Null(w.Receipt_Date));
                Assert.Equal(Persian(DateTime.Today), wages[0].MtDate);
                // The last instalment falls 60 months after today in the Persian calendar.
                Assert.Equal(Persian(new PersianCalendar().AddMonths(DateTime.Today, 60)), wages[20].MtDate);

                Assert.Equal(1, Grid(list).RowCount);
                Assert.Equal("1001", Grid(list)[0, 0].Value);
                // The count label follows the grid's row count.
                Assert.Equal("تعداد سطرها :1", Ui.Get<RadLabel>(list, "lblCount4").Text);
            }
        }

        [Fact]
        public void MultiAddSavesTheNextPolicyWithTheCarriedOverPremium()
        {
            MainForm main;
            int contactId;
            PersonUC list = Start(5, out main, out contactId);
            using (main)
            {
                PolicyDialog(() => list.btnAddIns1_Click(null, EventArgs.Empty), form =>
                {
                    // With MultiAdd checked, a successful save leaves the dialog open for another
                    // policy instead of closing it.
                    Ui.Get<RadCheckBox>(form, "MultiAdd").Checked = true;
                    Save(form, "1001", contactId, "100000", 10);
                    // The dialog stays for the next policy, with the premium and the first
                    // payment method (monthly).
                    Ui.Get<MyTextBox>(form, "txtID").Text = "1002";
                    Ui.Get<RadSpinEditor>(form, "txtWage").Value = 10;
                    Ui.Click(form, "btnAdd_Click");
                });

                Assert.Equal("رکورد موردنظر با شماره بیمه '1002'با موفقیت درج شد.", Ui.Status());
                // Monthly over five years, both ends included: 5 x 12 + 1 = 61 rows. Each wage is
                // 10% of 1 month x 100,000 = 10,000.
                Assert.Equal(61, WageDAL.GetAWage("1002").Count);
                Assert.All(WageDAL.GetAWage("1002"), w => Assert.Equal(10000, w.Wage));
            }
        }

        [Fact]
        public void EditReplacesTheUnpaidInstalmentsAfterTheLastPaidOne()
        {
            MainForm main;
            int contactId;
            PersonUC list = Start(5, out main, out contactId);
            using (main)
            {
                AddPolicy(list, "1001", contactId);
                // The second instalment in date order is marked received, so it becomes the last
                // paid one.
                WageDATA paid = WageDAL.GetAWage("1001").OrderBy(w => w.Maturity_Date).ElementAt(1);
                paid.Receipt_Date = DateTime.Today;
                WageDAL.UpdateWage(paid);

                PolicyDialog(() => list.btneditInsLife1_Click(null, EventArgs.Empty), form =>
                {
                    Assert.Equal("ویرایش بیمه عمر", form.Text);
                    Assert.Equal("1001", Ui.Get<MyTextBox>(form, "txtID").Text);
                    Assert.Equal("100,000", Ui.Get<MyTextBox>(form, "txtMonthlyPayment").Text);
                    Ui.Get<MyTextBox>(form, "txtMonthlyPayment").Text = "200000";
                    Ui.Click(form, "btnAdd_Click");
                });

                Assert.Equal("ویرایش اطلاعات با شماره بیمه '1001'انجام شد.", Ui.Status());
                Assert.Equal(200000, InsLife_DAL.getAInsuranceLife("1001").Monthly_Payment);
                // Column 4 of the list shows the premium as a double.
                Assert.Equal(200000d, Grid(list)[4, 0].Value);
                // The paid instalment stays; the unpaid ones are rebuilt from the next date on,
                // none twice.
                List<WageDATA> wages = WageDAL.GetAWage("1001").OrderBy(w => w.Maturity_Date).ToList();
                Assert.Equal(paid.MtDate, wages[0].MtDate);
                Assert.NotNull(wages[0].Receipt_Date);
                // The paid instalment plus 19 rebuilt ones, from 3 months after it to the end: 1 +
                // 19 = 20. The unpaid instalment dated before it is not kept.
                Assert.Equal(20, wages.Count);
                Assert.Equal(wages.Count, wages.Select(w => w.Maturity_Date).Distinct().Count());
                // The rebuilt wages use the new premium: 10% of 3 x 200,000 = 60,000.
                Assert.All(wages.Skip(1), w => Assert.Equal(60000, w.Wage));
                Assert.Equal(Persian(new PersianCalendar().AddMonths(paid.Maturity_Date, 3)), wages[1].MtDate);

                // A new number, with Yes to the prompt, takes the paid instalment of the old one too.
                PolicyDialog(() => list.btneditInsLife1_Click(null, EventArgs.Empty), form =>
                {
                    // Changing the policy number triggers a prompt; Start set it to answer Yes, so
                    // all wages move to the new number.
                    Ui.Get<MyTextBox>(form, "txtID").Text = "2002";
                    Ui.Click(form, "btnAdd_Click");
                });
                Assert.Empty(WageDAL.GetAWage("1001"));
                Assert.NotEmpty(WageDAL.GetAWage("2002"));
            }
        }

        [Fact]
        public void ListFiltersAndShowsTheInstalmentSummary()
        {
            MainForm main;
            int contactId;
            PersonUC list = Start(5, out main, out contactId);
            using (main)
            {
                AddPolicy(list, "1001", contactId);
                AddPolicy(list, "2002", AddContact("مریم", "احمدی", "09120000002"));
                // One instalment of 1001 is marked received to give the summary a paid count.
                WageDATA paid = WageDAL.GetAWage("1001")[0];
                paid.Receipt_Date = DateTime.Today;
                WageDAL.UpdateWage(paid);
                Assert.Equal(2, Grid(list).RowCount);

                // The number filter applies as the text changes; "10" keeps only 1001.
                Ui.Get<MyTextBox>(list, "txtInsID").Text = "10";
                Assert.Equal(1, Grid(list).RowCount);
                Assert.Equal("1001", Grid(list)[0, 0].Value);
                // Clicking the grid fills the summary boxes from the selected policy and its
                // wages.
                Ui.Click(list, "grdInsLife_Click");
                Assert.Equal("1001", Ui.Get<TextBox>(list, "txtInfoInsID").Text);
                Assert.Equal("علی رضایی", Ui.Get<TextBox>(list, "txtInfoFullName").Text);
                // Of the 21 instalments, 1 is received and 20 are not; the last-paid date is that
                // of the received one.
                Assert.Equal("21", Ui.Get<TextBox>(list, "txtTotalPay").Text);
                Assert.Equal("1", Ui.Get<TextBox>(list, "txtPaid").Text);
                Assert.Equal("20", Ui.Get<TextBox>(list, "txtNotPaid").Text);
                Assert.Equal(paid.MtDate, Ui.Get<TextBox>(list, "txtLastPaid").Text);
                Assert.Equal("0", Ui.Get<TextBox>(list, "txtArrears").Text);

                // Payment method 1 (monthly): neither policy.
                Ui.Get<MyTextBox>(list, "txtInsID").Text = "";
                // Both policies use method 2, so filtering by method 1 leaves no rows.
                Ui.Get<ComboBox>(list, "cboPayMethod").SelectedValue = 1;
                Assert.Equal(0, Grid(list).RowCount);
                Assert.Equal("تعداد سطرها :0", Ui.Get<RadLabel>(list, "lblCount4").Text);

                // Resetting clears the filters and shows both policies again.
                list.btnResetField_Click_1(null, EventArgs.Empty);
                Assert.Equal(2, Grid(list).RowCount);
            }
        }

        [Fact]
        public void ExportWritesTheListToAWorkbook()
        {
            MainForm main;
            int contactId;
            PersonUC list = Start(5, out main, out contactId);
            using (main)
            {
                // With no rows, the export stops before any save dialog and reports that there is
                // nothing to export.
                Ui.Click(list, "btnExportExcel_Click");
                Assert.Equal("سطری برای خروجی اکسل وجود ندارد.", Ui.Status());

                AddPolicy(list, "1001", contactId);
                // A unique temporary path so runs never find an existing file.
                string file = Path.Combine(Path.GetTempPath(), "life-" + Guid.NewGuid().ToString("N") + ".xlsx");
                // Fills the save dialog: collects every nested control, types the path into the
                // editable combo whose exact type is ComboBox, then clicks the button labelled
                // Save.
                Action<Form> saveAs = dialog =>
                {
                    // The save dialog: type the file name and press Save.
                    List<Control> all = new List<Control>();
                    // Declared as null first so the lambda can call itself through the variable.
                    Action<Control> walk = null;
                    walk = c => { foreach (Control x in c.Controls) { all.Add(x); walk(x); } };
                    walk(dialog);
                    all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = file;
                    all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
                };
                // WithDialog returns whether a dialog opened while the click ran.
                bool asked = Ui.WithDialog<Form>(() => Ui.Click(list, "btnExportExcel_Click"), saveAs);
                Assert.True(asked);

                Assert.Equal(string.Format("انتقال اطلاعات به اکسل در آدرس'{0}'با موفقیت ذخیره شد.", file), Ui.Status());
                DataGridView grid = Grid(list);
                using (XLWorkbook book = new XLWorkbook(file))
                {
                    IXLWorksheet sheet = book.Worksheet(1);
                    Assert.Equal("Sheet1", sheet.Name);
                    // One header row and one data row for the single policy.
                    Assert.Equal(2, sheet.LastRowUsed().RowNumber());
                    Assert.Equal("شماره بیمه", sheet.Cell(1, 1).GetString());
                    // The header spans 16 columns, with the mobile number last.
                    Assert.Equal("موبایل", sheet.Cell(1, 16).GetString());
                    Assert.Equal("1001", sheet.Cell(2, 1).GetString());
                    // The combo columns go out as the grid shows them.
                    Assert.Equal(grid[1, 0].EditedFormattedValue.ToString(), sheet.Cell(2, 2).GetString());
                    Assert.Equal(grid[5, 0].EditedFormattedValue.ToString(), sheet.Cell(2, 6).GetString());
                    Assert.Equal("نماینده", sheet.Cell(2, 4).GetString());
                    // Excel reads the mobile text as a number, as it does a typed one.
                    Assert.Equal(9120000001d, sheet.Cell(2, 16).GetDouble());
                }

                // A row whose contact is gone ends the export with a message and the usual cursor.
                MokhatabDAL.DeleteMokhatab(contactId);
                // A new path, since the first export already wrote the earlier file.
                file = Path.Combine(Path.GetTempPath(), "life-" + Guid.NewGuid().ToString("N") + ".xlsx");
                Assert.True(Ui.WithDialog<Form>(() => Ui.Click(list, "btnExportExcel_Click"), saveAs));
                Assert.Equal("انتقال اطلاعات به اکسل انجام نشد.", Ui.Status());
                // The failed export still puts the default cursor back on the list.
                Assert.Equal(Cursors.Default, list.Cursor);
            }
        }

        [Fact]
        public void DeleteAsksAndRemovesThePolicy()
        {
            MainForm main;
            int contactId;
            PersonUC list = Start(5, out main, out contactId);
            using (main)
            {
                AddPolicy(list, "1001", contactId);
                WageDATA paid = WageDAL.GetAWage("1001")[0];
                paid.Receipt_Date = DateTime.Today;
                WageDAL.UpdateWage(paid);

                // Answering No leaves the policy in place.
                RadMessageBox.Answer = DialogResult.No;
                list.btnInsLife1_Click(null, EventArgs.Empty);
                Assert.Equal(1, Grid(list).RowCount);

                RadMessageBox.Answer = DialogResult.Yes;
                list.btnInsLife1_Click(null, EventArgs.Empty);
                Assert.Equal("رکورد مورد نظر با شماره بیمه '1001' با موفقیت حذف شد.", Ui.Status());
                Assert.Equal(0, Grid(list).RowCount);
                // A confirmed delete removes the policy, its insured-person link and all of its
                // wages, the received one included.
                Assert.Empty(InsLife_DAL.getAllInsLife());
                Assert.Empty(insurancePersonDAL.AllInsurancePerson());
                Assert.Empty(WageDAL.GetAllWage());

                // With the grid now empty, a delete reports that there is no row.
                list.btnInsLife1_Click(null, EventArgs.Empty);
                Assert.Equal("سطری برای حذف وجود ندارد.", Ui.Status());
            }
        }

        [Fact]
        public void AddAtCapacityShowsTheWarningInsteadOfTheDialog()
        {
            MainForm main;
            int contactId;
            // Capacity 1, so the first added policy fills it.
            PersonUC list = Start(1, out main, out contactId);
            using (main)
            {
                AddPolicy(list, "1001", contactId);

                // The empty action never runs if no dialog appears, and opened stays false.
                bool opened = Ui.WithDialog<InsurenceLife>(() => list.btnAddIns1_Click(null, EventArgs.Empty), f => { });
                Assert.False(opened);
                Assert.Equal("ظرفیت افزودن بیمه شونده تا '1' نفر فعال سازی شده است.", Ui.Status());
                Assert.Single(InsLife_DAL.getAllInsLife());
            }
        }

        [Fact]
        public void DuplicatePolicyNumberIsRefusedWithTheCodeMessage()
        {
            // No UI here: the business call is used directly on a reset database.
            TestDb.Fresh();
            int contactId = AddContact("علی", "رضایی", "09120000001");
            InsurancePersonDATA person = new InsurancePersonDATA { InsID = "1001", PersonID = contactId, InsuranceID = 1, DateTimeRegister = DateTime.Today };
            InsuranceLifeDATA life = new InsuranceLifeDATA(0, "1001", "100000", "1", 2, DateTime.Today, DateTime.Today.AddYears(1), 1, "0", "0", "10", DateTime.Today, contactId, "", "علی رضایی", "0");
            List<WageDATA> wages = new List<WageDATA> { new WageDATA("1001", contactId, DateTime.Today, null, 30000, "", false) };

            // The first insert writes the link, the policy and its one wage, and returns 1.
            Assert.Equal(1, TransactioninsoranceBIZ.AddFullInsLife(person, life, wages));
            // The repeat throws a plain Exception with the duplicate message. The counts below
            // show the second call added no policy or wage.
            Exception ex = Assert.Throws<Exception>(() => TransactioninsoranceBIZ.AddFullInsLife(person, life, wages));
            Assert.Equal(Duplicate, ex.Message);
            Assert.Single(InsLife_DAL.getAllInsLife());
            Assert.Single(WageDAL.GetAWage("1001"));
        }

        [Fact]
        public void SchedulePreviewFollowsThePaymentMethod()
        {
            MainForm main;
            int contactId;
            Start(5, out main, out contactId);
            using (main)
            using (InsurenceLife form = new InsurenceLife())
            {
                // The form is shown so its change handlers run when the controls are set.
                form.Show();
                Ui.Get<MyTextBox>(form, "txtID").Text = "1001";
                Ui.Get<RadSpinEditor>(form, "txtTermInsurance").Value = 1;
                Ui.Get<RadSpinEditor>(form, "txtWage").Value = 10;
                Ui.Get<MyTextBox>(form, "txtMonthlyPayment").Text = "100000";
                RadPageView pages = Ui.Get<RadPageView>(form, "rpvInsoranceLife");
                DataGridView grid = Ui.Get<DataGridView>(form, "gvWage");

                // Method -> months between instalments -> instalments over one year, both ends
                // included, and the price they rest on.
                int[,] cases = { { 1, 1, 13, 100000 }, { 2, 3, 5, 300000 }, { 3, 6, 3, 600000 }, { 4, 12, 2, 1200000 } };
                for (int i = 0; i < 4; i++)
                {
                    // earnPay maps a method to its month interval.
                    Assert.Equal(cases[i, 1], InsurenceLife.earnPay(cases[i, 0]));
                    Ui.Get<ComboBox>(form, "cboPaymentMethod").SelectedValue = cases[i, 0];
                    // The "#,#" format gives the separated text the price box shows, such as
                    // 1,200,000.
                    Assert.Equal(cases[i, 3].ToString("#,#"), Ui.Get<MyTextBox>(form, "txtFinalPrice").Text);
                    // Selecting page 0 first makes the wage-page selection a real change, so the
                    // preview grid is rebuilt for each method.
                    pages.SelectedIndex = 0;
                    pages.SelectedTab = Ui.Get<RadPageViewPage>(form, "tbWageInsLife");
                    Assert.Equal(cases[i, 2], grid.RowCount);
                    // The second preview row is dated one interval after today.
                    Assert.Equal(Persian(new PersianCalendar().AddMonths(DateTime.Today, cases[i, 1])), grid[2, 1].Value);
                }
                // A method outside 1 to 4 maps to 0 months.
                Assert.Equal(0, InsurenceLife.earnPay(5));
                // The preview rebuilds only the grid; nothing is written to the wage table.
                Assert.Empty(WageDAL.GetAllWage());

                // A premium increase compounds after instalment 0 and then after every 4th one
                // (quarterly): 10% of 300,000, then of 315,000, then of 330,750.
                Ui.Get<ComboBox>(form, "cboPaymentMethod").SelectedValue = 2;
                // A two-year quarterly term gives 2 x 4 + 1 = 9 instalments.
                Ui.Get<RadSpinEditor>(form, "txtTermInsurance").Value = 2;
                // A 5% premium increase. Row 0 is 10% of 300,000 = 30,000. Rows 1 to 4 use
                // 315,000, giving 31,500. Rows 5 to 8 use 330,750, giving 33,075.
                Ui.Get<RadSpinEditor>(form, "txtPreInsPerm").Value = 5;
                pages.SelectedIndex = 0;
                pages.SelectedTab = Ui.Get<RadPageViewPage>(form, "tbWageInsLife");
                double[] expected = { 30000, 31500, 31500, 31500, 31500, 33075, 33075, 33075, 33075 };
                // Column 4 of the preview holds each instalment's wage as a double.
                Assert.Equal(expected, grid.Rows.Cast<DataGridViewRow>().Select(r => (double)r.Cells[4].Value).ToArray());
                form.Close();
            }
        }
    }
}
