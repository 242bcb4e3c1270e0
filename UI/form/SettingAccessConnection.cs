/*
 * Lets the user view, test, save and back up the Access database connection string stored in
 * DAL.SetAccessDAL.Default.cnnstring. On load, SetSettingsServer splits the stored string into the
 * provider and data-source boxes. Test and Save each rebuild a string from those boxes through
 * CreateConnectionString: Test passes it to ADO.IsConnectToDB, and Save writes it back to the
 * setting. Backup reads the database path from the saved setting, not from the boxes, so unsaved
 * edits do not change which file is copied. Results and errors all go to GlobalClass.statusBar.
 */
using System;
using System.Drawing;
using Telerik.WinControls.UI;
using UI.form;
using UI.Properties;
using System.Windows.Forms;
using BIZ;
using DAL;
using UI.usercontrol;
using System.Data.OleDb;
namespace UI.form
{
    public class SettingAccessConnection : RadForm
    {
        /// <summary>
        /// Only tbnSelect_Click writes this, and it copies the same value straight into
        /// txtDataSource.
        /// </summary>
        string filePath = null;
        private RadLabel radLabel1;
        private MyTextBox txtDataSource;
        private RadGroupBox gbConnectionString;
        private RadLabel radLabel10;
        private MyTextBox txtProvider;
        private RadLabel radLabel2;
        public MyButton btnTest;
        public MyButton btnSave;
        public MyButton tbnSelect;
        public MyButton btnBackup;
        private MyButton btnExit;
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SettingAccessConnection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty or blank boxes leave their key out instead of writing an empty value. The fixed
        /// suffix goes after the builder's output, so it always ends the string.
        /// </summary>
        private string CreateConnectionString()
        {
            OleDbConnectionStringBuilder connectionString = new OleDbConnectionStringBuilder();
            if (!String.IsNullOrEmpty(txtProvider.Text.Trim()))
                connectionString.Provider = txtProvider.Text.Trim();
            if (!String.IsNullOrEmpty(txtDataSource.Text.Trim()))
                connectionString.DataSource = txtDataSource.Text.Trim();
            return connectionString.ToString() + ";Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD";
        }

        /// <summary>
        /// The result is whatever ADO.IsConnectToDB returns for the string, with no checks of its
        /// own here.
        /// </summary>
        private bool IsValidConncetionString(string connectionString)
        {
            return ADO.IsConnectToDB(connectionString);
        }

        /// <summary>
        /// Tests the boxes as they stand, not the saved string. An exception from building the
        /// string or connecting shows its own message instead of the generic failure text.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsValidConncetionString(CreateConnectionString()))
                {
                    GlobalClass.statusBar.SetSuccessfulMessage("اتصال به پایگاه داده با موفقیت انجام شد.");
                }
                else
                    GlobalClass.statusBar.SetFailedMessage("اتصال به پایگاه داده با شکست مواجه شد.");
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Fills the boxes from the stored string. Keys match with exact case, and each value runs
        /// from after its key to the next ';', so "Provider=X;Data Source=C:\a.mdb;..." gives "X"
        /// and "C:\a.mdb". A missing key leaves its box unchanged.
        /// </summary>
        private void SetSettingsServer()
        {
            string connectionStr = global::DAL.SetAccessDAL.Default.cnnstring;
            int startIndex, endIndex;
            //provider
            startIndex = connectionStr.IndexOf("Provider=");
            if (!startIndex.Equals(-1))
            {
                startIndex = startIndex + 9;//lenth of "Provider="
                endIndex = connectionStr.IndexOf(";", startIndex);
                // For "Provider=P;Data Source=d.mdb;", "Provider=" is found at 0 and the value
                // starts at 9. The next ';' is at 10, so Substring(9, 1) gives "P".
                txtProvider.Text = connectionStr.Substring(startIndex, endIndex - startIndex).Trim();
            }
            //Data Source
            startIndex = connectionStr.IndexOf("Data Source=");
            if (!startIndex.Equals(-1))
            {
                startIndex = startIndex + 12;//lenth of "Data Source="
                endIndex = connectionStr.IndexOf(";", startIndex);
                // In the same example, "Data Source=" is at 11 and the value starts at 23. The
                // next ';' is at 28, so Substring(23, 5) gives "d.mdb".
                txtDataSource.Text = connectionStr.Substring(startIndex, endIndex - startIndex).Trim();
            }

        }

        private void SettingAccessConnection_Load(object sender, EventArgs e)
        {
            try
            {
                // Any parse error goes to the status bar, and the form still opens.
                SetSettingsServer();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Ctrl+Enter in SettingAccessConnection_KeyDown also runs this handler.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // This saves what the boxes hold now, whether or not it was tested.
                global::DAL.SetAccessDAL.Default.cnnstring = CreateConnectionString();
                global::DAL.SetAccessDAL.Default.Save();

                GlobalClass.statusBar.SetSuccessfulMessage("تنظیمات سرور با موفقیت ذخیره شد.");
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
            // The dialog closes even when saving failed, and the status bar keeps the error.
            this.Close();
        }

        private void tbnSelect_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog op = new OpenFileDialog())
            {
                // The Access filter comes first, so it is the one selected when the dialog opens.
                // "All Files" lets any extension be picked.
                op.Filter = "Microsoft Access Databases(*.mdb;*.accdb)|*.mdb;*.accdb|All Files (*.*)|*.*";
                op.Title = "لطفا فایل اکسس خود را انتخاب کنید";
                op.FileName = "";
                // The current folder, against which a relative database path is read, stays.
                op.RestoreDirectory = true;
                // Cancel keeps whatever path was already typed.
                if (op.ShowDialog() == DialogResult.OK)
                {
                    filePath = op.FileName;
                    txtDataSource.Text = filePath;
                }
            }
        }

        private void SettingAccessConnection_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys arrive here even while a text box has focus.
            if (e.Control && e.KeyCode == Keys.Return)
            {
                // The handlers ignore sender and args, so null is enough.
                btnSave_Click(null,null);
            }

            if (Keys.Escape.Equals(e.KeyCode))
            {
                btnExit_Click(null, null);
            }
        }

        /// <summary>
        /// The database path comes from the saved setting and is combined with the current
        /// directory. Path.Combine keeps an absolute path unchanged and resolves a relative one:
        /// "data\a.mdb" under "C:\app" becomes "C:\app\data\a.mdb", while "D:\x.mdb" stays
        /// "D:\x.mdb".
        /// </summary>
        private void Backup()
        {
            // مسیر فایل دیتابیس
            // The one in the saved connection string, which the program uses.
            string dbFile = new OleDbConnectionStringBuilder(global::DAL.SetAccessDAL.Default.cnnstring).DataSource.Trim();

            //مسیر واقی فایل دیتابیس
            string fname = System.IO.Path.Combine(Environment.CurrentDirectory, dbFile);

            //مسیر فایل ایجاد یا ذخیره شده در نقظه تعیین شده
            string backupFile = System.IO.Path.GetFileName(dbFile);

            // The dialog is disposed when the using block ends, whether or not a folder was
            // chosen.
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            // Cancelling the folder dialog does nothing and shows no message.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The copy keeps the source's file name, so "D:\x.mdb" backed up into "E:\bk"
                // becomes "E:\bk\x.mdb".
                backupFile = System.IO.Path.Combine(dlg.SelectedPath, backupFile);
                try
                {
                    // A file of the same name in the chosen folder is overwritten.
                    System.IO.File.Copy(fname, backupFile, true);
                }
                catch (System.IO.DirectoryNotFoundException)
                {
                    // Only a missing folder becomes this message; other copy failures keep their
                    // own. btnBackup_Click shows either.
                    throw new Exception("مسیر مورد نظر وجود ندارد");
                }
                // This is reached only after File.Copy returns without throwing.
                GlobalClass.statusBar.SetSuccessfulMessage("عملیات با موفقیت انجام شد.");
            }
        }
        /// <summary>
        /// Catches every exception from Backup, including the replacement message for a missing
        /// folder, and shows it on the status bar.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                Backup();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Closes without saving. Escape reaches this handler through
        /// SettingAccessConnection_KeyDown.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The container is disposed before the base form releases its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires each button's Click, Load and KeyDown to the handlers above,
        /// so renaming a handler needs the matching change here. KeyPreview is turned on here. The
        /// equal minimum and maximum sizes keep the window fixed at 462 by 268.
        /// </summary>
        private void InitializeComponent()
        {
            this.radLabel1 = new RadLabel();
            this.gbConnectionString = new RadGroupBox();
            this.btnExit = new MyButton();
            this.btnBackup = new MyButton();
            this.tbnSelect = new MyButton();
            this.btnSave = new MyButton();
            this.btnTest = new MyButton();
            this.txtDataSource = new MyTextBox();
            this.txtProvider = new MyTextBox();
            this.radLabel2 = new RadLabel();
            this.radLabel10 = new RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbConnectionString)).BeginInit();
            this.gbConnectionString.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.radLabel1.Location = new Point(350, 55);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(87, 26);
            this.radLabel1.TabIndex = 2;
            this.radLabel1.Text = "مسیر پایگاه داده :";
            this.radLabel1.TextAlignment = ContentAlignment.TopRight;
            // 
            // gbConnectionString
            // 
            this.gbConnectionString.AccessibleRole = AccessibleRole.Grouping;
            this.gbConnectionString.Controls.Add(this.btnExit);
            this.gbConnectionString.Controls.Add(this.btnBackup);
            this.gbConnectionString.Controls.Add(this.tbnSelect);
            this.gbConnectionString.Controls.Add(this.btnSave);
            this.gbConnectionString.Controls.Add(this.btnTest);
            this.gbConnectionString.Controls.Add(this.txtDataSource);
            this.gbConnectionString.Controls.Add(this.txtProvider);
            this.gbConnectionString.Controls.Add(this.radLabel2);
            this.gbConnectionString.Controls.Add(this.radLabel1);
            this.gbConnectionString.Dock = DockStyle.Bottom;
            this.gbConnectionString.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.gbConnectionString.HeaderText = "";
            this.gbConnectionString.Location = new Point(0, 12);
            this.gbConnectionString.Name = "gbConnectionString";
            this.gbConnectionString.RightToLeft = RightToLeft.Yes;
            this.gbConnectionString.Size = new Size(454, 225);
            this.gbConnectionString.TabIndex = 3;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btnExit.Image = Resource1.N_خروج241;
            this.btnExit.ImageAlignment = ContentAlignment.MiddleRight;
            this.btnExit.Location = new Point(118, 185);
            this.btnExit.Name = "btnExit";
            this.btnExit.Padding = new Padding(10, 0, 10, 0);
            this.btnExit.RightToLeft = RightToLeft.Yes;
            this.btnExit.Size = new Size(100, 30);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "خروج";
            this.btnExit.TextAlignment = ContentAlignment.MiddleLeft;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBackup.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btnBackup.Image = Resources.N_پشتیبان_گیری24;
            this.btnBackup.ImageAlignment = ContentAlignment.MiddleRight;
            this.btnBackup.Location = new Point(224, 185);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Padding = new Padding(10, 0, 10, 0);
            this.btnBackup.RightToLeft = RightToLeft.Yes;
            this.btnBackup.Size = new Size(116, 30);
            this.btnBackup.TabIndex = 7;
            this.btnBackup.Text = "پشتیبان گیری";
            this.btnBackup.TextAlignment = ContentAlignment.MiddleLeft;
            this.btnBackup.Click += new EventHandler(this.btnBackup_Click);
            // 
            // tbnSelect
            // 
            this.tbnSelect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbnSelect.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tbnSelect.Image = Resources.N_انتخاب24;
            this.tbnSelect.ImageAlignment = ContentAlignment.MiddleRight;
            this.tbnSelect.Location = new Point(224, 149);
            this.tbnSelect.Name = "tbnSelect";
            this.tbnSelect.Padding = new Padding(10, 0, 10, 0);
            this.tbnSelect.RightToLeft = RightToLeft.Yes;
            this.tbnSelect.Size = new Size(116, 30);
            this.tbnSelect.TabIndex = 4;
            this.tbnSelect.Text = "انتخاب فایل ";
            this.tbnSelect.TextAlignment = ContentAlignment.MiddleLeft;
            this.tbnSelect.Click += new EventHandler(this.tbnSelect_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.Image = Resources.Nذخیره_24;
            this.btnSave.ImageAlignment = ContentAlignment.MiddleRight;
            this.btnSave.Location = new Point(15, 149);
            this.btnSave.Name = "btnSave";
            this.btnSave.Padding = new Padding(10, 0, 10, 0);
            this.btnSave.RightToLeft = RightToLeft.Yes;
            this.btnSave.Size = new Size(97, 30);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "ذخیره";
            this.btnSave.TextAlignment = ContentAlignment.MiddleLeft;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnTest
            // 
            this.btnTest.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnTest.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.btnTest.Image = Resources.Nتست_24;
            this.btnTest.ImageAlignment = ContentAlignment.MiddleRight;
            this.btnTest.Location = new Point(118, 149);
            this.btnTest.Name = "btnTest";
            this.btnTest.Padding = new Padding(10, 0, 10, 0);
            this.btnTest.RightToLeft = RightToLeft.Yes;
            this.btnTest.Size = new Size(100, 30);
            this.btnTest.TabIndex = 5;
            this.btnTest.Text = "تست";
            this.btnTest.TextAlignment = ContentAlignment.MiddleLeft;
            this.btnTest.Click += new EventHandler(this.btnTest_Click);
            // 
            // txtDataSource
            // 
            this.txtDataSource.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtDataSource.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtDataSource.Location = new Point(15, 55);
            this.txtDataSource.Multiline = true;
            this.txtDataSource.Name = "txtDataSource";
            this.txtDataSource.RightToLeft = RightToLeft.No;
            this.txtDataSource.ScrollBars = ScrollBars.Vertical;
            this.txtDataSource.Size = new Size(325, 88);
            this.txtDataSource.TabIndex = 3;
            // 
            // txtProvider
            // 
            this.txtProvider.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtProvider.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txtProvider.Location = new Point(15, 19);
            this.txtProvider.Name = "txtProvider";
            this.txtProvider.RightToLeft = RightToLeft.No;
            this.txtProvider.Size = new Size(325, 30);
            this.txtProvider.TabIndex = 1;
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.radLabel2.Location = new Point(396, 21);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new Size(41, 26);
            this.radLabel2.TabIndex = 0;
            this.radLabel2.Text = "عنوان :";
            this.radLabel2.TextAlignment = ContentAlignment.TopRight;
            // 
            // radLabel10
            // 
            this.radLabel10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel10.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.radLabel10.Location = new Point(311, 2);
            this.radLabel10.Margin = new Padding(5);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new Size(124, 26);
            this.radLabel10.TabIndex = 23;
            this.radLabel10.Text = "رشته اتصال به پایگاه داده";
            // 
            // SettingAccessConnection
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightSkyBlue;
            this.ClientSize = new Size(454, 237);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.gbConnectionString);
            this.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(462, 268);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(462, 268);
            this.Name = "SettingAccessConnection";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new Size(462, 268);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تنطیمات پایگاه داده ";
            this.ThemeName = "ControlDefault";
            this.Load += new EventHandler(this.SettingAccessConnection_Load);
            this.KeyDown += new KeyEventHandler(this.SettingAccessConnection_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbConnectionString)).EndInit();
            this.gbConnectionString.ResumeLayout(false);
            this.gbConnectionString.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
