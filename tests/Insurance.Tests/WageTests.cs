/*
 * Checks the commission-instalment screen (screen 5) and its dialogs against a fresh database
 * holding one contact. Start logs in and adds the contact. AddPolicy stores policies with one
 * unpaid 100000 instalment per maturity date, and Pay sets receipt dates. The tests then open the
 * screen, read the grid's bound WageDATA rows, set filters and select rows, and open modal dialogs
 * through WhileModal. Results are checked on the grid, the status text, the WageDAL and LogDAL
 * tables, and an imported workbook's cell colours.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BIZ;
using ClosedXML.Excel;
using DAL;
using DATA;
using DocumentFormat.OpenXml.Packaging;
using PatternFill = DocumentFormat.OpenXml.Spreadsheet.PatternFill;
using insurance_UI.Forms;
using Telerik.WinControls.UI;
using UI;
using UI.form;
using UI.Forms;
using UI.usercontrol;
using Xunit;

namespace Insurance.Tests
{
    /// <summary>
    /// Commission instalments: the MyUserControl screen (states, filters, colours, receipts
    /// imported from a workbook) and its dialogs EditWage, Calculatefees_fm and SetSmsPayDelay_fm.
    /// </summary>
    [Collection("db")]
    public class WageTests
    {
        /// <summary>
        /// The new contact's id is one above the current maximum, and it is returned for the
        /// policies to reference. The window is shown last so screens opened later run their Load.
        /// </summary>
        static MainForm Start(out int contactId)
        {
            TestDb.Fresh();
            MainForm main = Ui.LogIn("admin", "admin");
            contactId = MokhatabDAL.GetMaxId() + 1;
            MokhatabDAL.AddMokhatab(new MokhatabDATA(contactId, "علی", "رضایی", "", "", null, "", "", "", "", "09120000001", "", "", "", "", DateTime.Now, true));
            main.Show();
            return main;
        }

        /// <summary>A life policy with one unpaid instalment of 100000 per maturity date.</summary>
        static void AddPolicy(string insId, int contactId, string agent, params DateTime[] maturities)
        {
            // The person row links the policy number to the contact, with InsuranceID 1.
            InsurancePersonDATA person = new InsurancePersonDATA { InsID = insId, DateTimeRegister = DateTime.Now, PersonID = contactId, InsuranceID = 1 };
            InsuranceLifeDATA life = new InsuranceLifeDATA(0, insId, "1000000", "1", 1, DateTime.Today.AddYears(-1), DateTime.Today.AddYears(1),
                1, "0", "0", "10", DateTime.Now, contactId, agent, "علی رضایی", "0");
            // The whole policy is stored in one call: the person row, the life policy, and one
            // instalment per maturity date with no receipt date and this agent.
            TransactioninsoranceBIZ.AddFullInsLife(person, life,
                maturities.Select(m => new WageDATA(insId, contactId, m, null, 100000, agent, false)).ToList());
        }

        static void Pay(string insId, DateTime maturity, DateTime receipt)
        {
            // Only the policy number, maturity and receipt date count here:
            // AgentCommissionOverPaidRows still sums 100000 for each paid row, so the zero
            // commission and empty agent do not replace the stored values.
            WageDAL.UpdateWage(new WageDATA(insId, 0, maturity, receipt, 0, "", false));
        }

        static DataGridView Grid(MyUserControl screen)
        {
            return Ui.Get<DataGridView>(screen, "GVWage");
        }

        static List<WageDATA> Rows(MyUserControl screen)
        {
            // Each grid row is read back as the WageDATA it is bound to, so the asserts see the
            // filtered list in display order.
            return Grid(screen).Rows.Cast<DataGridViewRow>().Select(r => (WageDATA)r.DataBoundItem).ToList();
        }

        static void SelectRow(MyUserControl screen, Func<WageDATA, bool> which)
        {
            DataGridView grid = Grid(screen);
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => which((WageDATA)r.DataBoundItem));
            // The current cell is moved as well as the row selected, so the handlers see the same
            // row whether they read the current row or the selected ones.
            grid.CurrentCell = row.Cells[0];
            row.Selected = true;
        }

        static void WhileModal<T>(Action click, Action<T> fill) where T : Form
        {
            // A dialog that never opens fails the test with this message, not silently.
            Assert.True(Ui.WithDialog(click, fill), "the dialog did not open");
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Depth-first: each control comes before its own children, down to any depth.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                    yield return grandChild;
            }
        }

        /// <summary>Picks a file in the (Mono) open-file dialog, as a user types its path and clicks Open.</summary>
        static void PickFile(Form dialog, string path)
        {
            // The file-name box is the one control whose type is exactly ComboBox and whose text
            // starts empty; the exact type test leaves out controls derived from ComboBox.
            All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
            All(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
        }

        [Fact]
        public void InstalmentsListByStateWithColours()
        {
            int contactId;
            using (MainForm main = Start(out contactId))
            {
                DateTime today = DateTime.Today;
                // Five maturities: 2 months ago (paid below), 1 month ago, 1 month and 1 day ago,
                // 3 days ago, and 2 months ahead.
                AddPolicy("1001", contactId, "احمدی", today.AddMonths(-2), today.AddMonths(-1), today.AddMonths(-1).AddDays(-1), today.AddDays(-3), today.AddMonths(2));
                Pay("1001", today.AddMonths(-2), today.AddMonths(-2));

                MyUserControl screen = (MyUserControl)main.OpenScreen(5);
                // Paid, due and overdue are ticked at the start, future is not.
                List<WageDATA> rows = Rows(screen);
                // Four rows: the paid one plus the three unpaid past ones. The future instalment
                // is left out.
                Assert.Equal(4, rows.Count);
                Assert.DoesNotContain(rows, w => w.Maturity_Date == today.AddMonths(2));
                Assert.Equal("تعداد سطرها :4", Ui.Get<RadLabel>(screen, "lblCount1").Text);

                // Future ticked and paid unticked leaves the four unpaid instalments, the one 2
                // months ahead included.
                Ui.Get<RadCheckBox>(screen, "checkPayFuture").Checked = true;
                Ui.Get<RadCheckBox>(screen, "checkPaid").Checked = false;
                rows = Rows(screen);
                Assert.Equal(4, rows.Count);
                Assert.True(rows.All(w => w.Receipt_Date == null));

                // One month ago is still due (yellow); a day earlier is overdue (salmon).
                Ui.Get<RadCheckBox>(screen, "checkSelectColor").Checked = true;
                Func<DateTime, Color> colour = m => Grid(screen).Rows.Cast<DataGridViewRow>()
                    .First(r => ((WageDATA)r.DataBoundItem).Maturity_Date == m).DefaultCellStyle.BackColor;
                Assert.Equal(Color.Yellow, colour(today.AddMonths(-1)));
                Assert.Equal(Color.Yellow, colour(today.AddDays(-3)));
                Assert.Equal(Color.LightSalmon, colour(today.AddMonths(-1).AddDays(-1)));
                Assert.Equal(Color.White, colour(today.AddMonths(2)));

                // The detail pane follows the selected row.
                SelectRow(screen, w => w.Maturity_Date == today.AddDays(-3));
                // The detail pane fills only on the grid's click handler; selecting the row alone
                // does not fill it.
                Ui.Click(screen, "GVWage_Click");
                Assert.Equal("1001", Ui.Get<TextBox>(screen, "txtInsuranceID").Text);
                Assert.Equal("علی رضایی", Ui.Get<TextBox>(screen, "txtFullName").Text);
                Assert.Equal("ماهانه", Ui.Get<TextBox>(screen, "txtPaymentMethod").Text);

                // The policy number filter ignores spaces; the clear button brings back the start state.
                AddPolicy("2002", contactId, "کریمی", today.AddDays(-2));
                // Clearing brings back the start state, which now shows 5 rows: the paid 1001 row,
                // its three unpaid past rows, and the 2002 instalment 2 days late.
                Ui.Click(screen, "btnClearField_Click_1");
                Assert.Equal(5, Rows(screen).Count);
                // With the space dropped, "20 0" becomes "200", which matches only 2002.
                Ui.Get<MyTextBox>(screen, "txtInsID").Text = "20 0";
                Assert.Equal(new[] { "2002" }, Rows(screen).Select(w => w.InsID).ToArray());
            }
        }

        [Fact]
        public void ReceiptsImportedFromWorkbook()
        {
            int contactId;
            using (MainForm main = Start(out contactId))
            {
                DateTime today = DateTime.Today;
                // m1 and m2 get receipts from the workbook, and the instalment one month ahead has
                // no row there.
                DateTime m1 = today.AddMonths(-2), m2 = today.AddMonths(-1), received = today.AddDays(-5);
                AddPolicy("1001", contactId, "", m1, m2, today.AddMonths(1));

                string file = Path.Combine(Path.GetTempPath(), "receipts-" + Guid.NewGuid().ToString("N") + ".xlsx");
                using (XLWorkbook book = new XLWorkbook())
                {
                    IXLWorksheet sheet = book.Worksheets.Add("وصولی");
                    string[][] cells =
                    {
                        new[] { "بیمه گذار", "شماره بیمه نامه", "تاریخ سررسید", "تاریخ وصول", "جمع کارمزد", "نماینده فروش" },
                        new[] { "علی رضایی", "10 01", m1.ConvertToPersian(), received.ConvertToPersian(), "120000", "احمدی" },
                        new[] { "علی رضایی", "1001", m2.ConvertToPersian(), received.ConvertToPersian(), "130000", "احمدی" },
                        new[] { "رضا کریمی", "9999", m1.ConvertToPersian(), received.ConvertToPersian(), "1", "کریمی" },
                    };
                    for (int r = 0; r < cells.Length; r++)
                        for (int c = 0; c < cells[r].Length; c++)
                            sheet.Cell(r + 1, c + 1).SetValue(cells[r][c]);
                    book.SaveAs(file);
                }
                // As openpyxl writes it: the first fill is a <patternFill/> without patternType.
                using (SpreadsheetDocument document = SpreadsheetDocument.Open(file, true))
                    document.WorkbookPart.WorkbookStylesPart.Stylesheet.Descendants<PatternFill>().First().PatternType = null;

                MyUserControl screen = (MyUserControl)main.OpenScreen(5);
                // The update button opens an open-file dialog, and the file's path is typed into
                // it.
                WhileModal<Form>(() => screen.btnUpdateWage.PerformClick(), f => PickFile(f, file));
                Assert.Equal("بروز رسانی با موفقیت انجام شد.", Ui.Status());

                // The two matched instalments are paid, with the workbook's commission and agent.
                List<WageDATA> wages = WageDAL.GetAWage("1001").OrderBy(w => w.Maturity_Date).ToList();
                // Ordered by maturity: m1 and m2 get the workbook's receipt date, and the future
                // instalment stays unpaid.
                Assert.Equal(new DateTime?[] { received, received, null }, wages.Select(w => w.Receipt_Date).ToArray());
                // The workbook's commission replaces the stored 100000 on the two matched rows,
                // while the unmatched one keeps 100000.
                Assert.Equal(new[] { 120000.0, 130000.0, 100000.0 }, wages.Select(w => w.Wage).ToArray());
                Assert.Equal("احمدی", wages[0].Agent_Name);
                // The screen's own list also shows the two receipts after the import.
                Assert.Equal(2, Rows(screen).Count(w => w.InsID == "1001" && w.Receipt_Date == received));

                // The policyholder cells are green where a row matched and salmon where none did.
                using (XLWorkbook book = new XLWorkbook(file))
                {
                    Func<string, int> fill = a => book.Worksheet(1).Cell(a).Style.Fill.BackgroundColor.Color.ToArgb();
                    Assert.Equal(Color.LightGreen.ToArgb(), fill("A2"));
                    Assert.Equal(Color.LightGreen.ToArgb(), fill("A3"));
                    Assert.Equal(Color.LightSalmon.ToArgb(), fill("A4"));
                }

                LogDATA log = LogDAL.GetAllLog().Single();
                Assert.Equal(file, log.filePathLog);
                Assert.Equal(Path.GetFileName(file), log.fileName);
                // Three data rows read, none malformed, two updated, and one (policy 9999) not
                // found.
                Assert.Equal(new[] { 3, 0, 2, 1 }, new[] { log.allRecords, log.errorRecords, log.updatedRecords, log.failedRecords });
            }
        }

        [Fact]
        public void ReceiptDateSetAndClearedThroughEditWage()
        {
            int contactId;
            using (MainForm main = Start(out contactId))
            {
                DateTime maturity = DateTime.Today.AddMonths(-3);
                AddPolicy("1001", contactId, "احمدی", maturity, DateTime.Today.AddDays(-1));
                MyUserControl screen = (MyUserControl)main.OpenScreen(5);

                // Dates are typed and shown in their Persian form, made with ConvertToPersian.
                string received = DateTime.Today.ConvertToPersian();
                SelectRow(screen, w => w.Maturity_Date == maturity);
                WhileModal<EditWage>(() => Ui.Click(screen, "btnEdit_Click_1"), f =>
                {
                    Assert.Equal("علی رضایی", Ui.Get<TextBox>(f, "txtFullName").Text);
                    // The dialog opens filled from the selected row, its contact name and maturity
                    // date included.
                    Assert.Equal(maturity.ConvertToPersian(), Ui.Get<TextBox>(f, "txtMatDate").Text);
                    Ui.Get<MyMaskedTextBox>(f, "txtRecDate").Text = received;
                    Ui.Click(f, "btnSave_Click");
                });
                Assert.Equal(DateTime.Today, WageDAL.GetAWage("1001").Single(w => w.Maturity_Date == maturity).Receipt_Date);
                // The screen's list follows without a reload.
                Assert.Equal(received, Rows(screen).Single(w => w.Maturity_Date == maturity).RecDate);

                SelectRow(screen, w => w.Maturity_Date == maturity);
                WhileModal<EditWage>(() => Ui.Click(screen, "btnEdit_Click_1"), f =>
                {
                    // The dialog reopens with the stored receipt date, and the clear button
                    // empties it before the save.
                    Assert.Equal(received, Ui.Get<MyMaskedTextBox>(f, "txtRecDate").Text);
                    Ui.Click(f, "btnClearRecDate_Click");
                    Ui.Click(f, "btnSave_Click");
                });
                Assert.Null(WageDAL.GetAWage("1001").Single(w => w.Maturity_Date == maturity).Receipt_Date);
                // A cleared receipt shows as an empty string, not null.
                Assert.Equal(string.Empty, Rows(screen).Single(w => w.Maturity_Date == maturity).RecDate);
            }
        }

        [Fact]
        public void AgentCommissionOverPaidRows()
        {
            int contactId;
            using (MainForm main = Start(out contactId))
            {
                DateTime today = DateTime.Today;
                // Policy 1001 (one agent) has two paid instalments and one unpaid; policy 2002
                // (another agent) has one paid.
                AddPolicy("1001", contactId, "احمدی", today.AddMonths(-3), today.AddMonths(-2), today.AddMonths(-1));
                AddPolicy("2002", contactId, "کریمی", today.AddMonths(-3));
                Pay("1001", today.AddMonths(-3), today.AddMonths(-3));
                Pay("1001", today.AddMonths(-2), today.AddMonths(-2));
                Pay("2002", today.AddMonths(-3), today.AddMonths(-3));
                MyUserControl screen = (MyUserControl)main.OpenScreen(5);

                // With an empty agent box the handler only sets a prompt and opens no dialog.
                Ui.Click(screen, "btnCalculatefees_Click");
                Assert.Equal("برای محاسبه کارمزد نماینده فروش ، نام نماینده فروشتان را جستجو کنید", Ui.Status());
                // A name matching no agent is refused with its own message.
                Ui.Get<MyTextBox>(screen, "txtMarketer").Text = "رحیمی";
                Ui.Click(screen, "btnCalculatefees_Click");
                Assert.Equal("نام نماینده نظر شما وجود ندارد .", Ui.Status());

                Ui.Get<MyTextBox>(screen, "txtMarketer").Text = "احمدی";
                WhileModal<Calculatefees_fm>(() => screen.btnCalculatefees.PerformClick(), f =>
                {
                    // Only the searched agent's paid rows count: 2 rows of 100000 give 200000. The
                    // unpaid instalment and the other agent's row are left out.
                    DataGridViewRow row = Ui.Get<DataGridView>(f, "gvFees").Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal("احمدی", row.Cells["colAgentName"].Value);
                    Assert.Equal(2, row.Cells["colCount"].Value);
                    Assert.Equal(200000.0, row.Cells["colSumWage"].Value);
                    // The total in the label is written with thousands separators.
                    Assert.Equal("جمع کل کارمزد : 200,000", Ui.Get<RadLabel>(f, "lblSum").Text);
                });
            }
        }

        [Fact]
        public void PayDelaySmsSettingsSaved()
        {
            int contactId;
            using (MainForm main = Start(out contactId))
            {
                MyUserControl screen = (MyUserControl)main.OpenScreen(5);
                // With no instalment at all the dialog does not open and a status message is set
                // instead.
                Ui.Click(screen, "btnSetSendSms_Click");
                Assert.Equal("سطری برای تنطیم پیامک وجود ندارد.", Ui.Status());

                AddPolicy("1001", contactId, "احمدی", DateTime.Today.AddMonths(-3));
                // The screen is reopened so that its list includes the policy just added.
                screen = (MyUserControl)main.OpenScreen(5);
                DialogResult result = DialogResult.None;
                WhileModal<SetSmsPayDelay_fm>(() => screen.btnSetSendSms.PerformClick(), f =>
                {
                    ComboBox method = Ui.Get<ComboBox>(f, "cboPayMethod");
                    // The payment methods are listed in this fixed order, by their titles.
                    Assert.Equal(new[] { "ماهانه", "سه ماهه", "شش ماهه", "سالانه" },
                        method.Items.Cast<PayMethod_DATA>().Select(p => p.Title).ToArray());
                    // SelectedValue 2 picks a method by its id; that id is the PaymentID the saved
                    // row is looked up by below.
                    method.SelectedValue = 2;
                    Ui.Get<RadCheckBox>(f, "checkEnableSms").Checked = true;
                    Ui.Get<RadSpinEditor>(f, "spnDayDelayed").Value = 10;
                    Ui.Get<MyTextBox>(f, "txtTextSms").Text = "قسط سه ماهه شما دیر شده است.";
                    Ui.Click(f, "btnSave_Click");
                    // The dialog result is read inside the fill while the form is still open, then
                    // checked after it closes.
                    result = f.DialogResult;
                });
                Assert.Equal(DialogResult.OK, result);

                SmsPayDelayDATA saved = SmsPayDelayDAL.GetAllSmsPayDelay().Single(s => s.PaymentID == 2);
                Assert.True(saved.EnableSms);
                Assert.Equal(10, saved.DayDelayed);
                Assert.Equal("قسط سه ماهه شما دیر شده است.", saved.TextSms);
                // Only the selected method changes: method 1 keeps SMS off.
                Assert.False(SmsPayDelayDAL.GetAllSmsPayDelay().Single(s => s.PaymentID == 1).EnableSms);
            }
        }
    }
}
