using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace UI.usercontrol
{
    partial class uc_ReceiveSms
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new SplitContainer();
            this.gvRecieveSms = new DataGridView();
            this.InsID = new DataGridViewTextBoxColumn();
            this.ColFirstName = new DataGridViewComboBoxColumn { CellTemplate = new DataGridViewLookupCell() };
            this.ColLastName = new DataGridViewComboBoxColumn { CellTemplate = new DataGridViewLookupCell() };
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.ارسالپیامکToolStripMenuItem = new ToolStripMenuItem();
            this.lblCount = new RadLabel();
            this.radPageView1 = new RadPageView();
            this.radPageViewPage1 = new RadPageViewPage();
            this.panel6 = new Panel();
            this.radLabel6 = new RadLabel();
            this.txtSmsIDDetail = new TextBox();
            this.radLabel8 = new RadLabel();
            this.txtRecieverDetail = new TextBox();
            this.radLabel3 = new RadLabel();
            this.txtMobileDetail = new TextBox();
            this.radLabel12 = new RadLabel();
            this.txtTimeDetail = new TextBox();
            this.radLabel14 = new RadLabel();
            this.txtTExtDetail = new TextBox();
            this.panel7 = new Panel();
            this.btnReadSMS = new MyButton();
            this.btnread = new MyButton();
            this.btnSendSMS = new MyButton();
            this.btnDelete = new MyButton();
            this.panel1 = new Panel();
            this.radGroupBox1 = new RadGroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panel5 = new Panel();
            this.radLabel1 = new RadLabel();
            this.txtText = new MyTextBox();
            this.panel9 = new Panel();
            this.radLabel7 = new RadLabel();
            this.txtMobile = new MyTextBox();
            this.panel4 = new Panel();
            this.radLabel4 = new RadLabel();
            this.txtTimeSend1 = new MyMaskedTextBox();
            this.radLabel5 = new RadLabel();
            this.txtTimeSend2 = new MyMaskedTextBox();
            this.panel2 = new Panel();
            this.radLabel2 = new RadLabel();
            this.cboFullname = new ComboBox();
            this.btnCleanSmstimer = new MyButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvRecieveSms)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.radPageView1.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.radGroupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 45);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.gvRecieveSms);
            this.splitContainer1.Panel1.Controls.Add(this.lblCount);
            this.splitContainer1.Panel2.Controls.Add(this.radPageView1);
            this.splitContainer1.Size = new Size(750, 555);
            this.splitContainer1.SplitterDistance = 360;
            this.splitContainer1.TabIndex = 1;
            // 
            // gvRecieveSms
            // 
            this.gvRecieveSms.AllowUserToAddRows = false;
            this.gvRecieveSms.AllowUserToDeleteRows = false;
            this.gvRecieveSms.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gvRecieveSms.BackgroundColor = Color.White;
            this.gvRecieveSms.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvRecieveSms.Columns.AddRange(new DataGridViewColumn[] {
            this.InsID,
            this.ColFirstName,
            this.ColLastName,
            this.Column2,
            this.Column3,
            this.Column5});
            this.gvRecieveSms.ContextMenuStrip = this.contextMenuStrip1;
            this.gvRecieveSms.Dock = DockStyle.Fill;
            this.gvRecieveSms.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.gvRecieveSms.Location = new Point(0, 0);
            this.gvRecieveSms.MultiSelect = false;
            this.gvRecieveSms.Name = "gvRecieveSms";
            this.gvRecieveSms.ReadOnly = true;
            this.gvRecieveSms.RightToLeft = RightToLeft.Yes;
            this.gvRecieveSms.RowHeadersVisible = false;
            this.gvRecieveSms.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gvRecieveSms.Size = new Size(750, 330);
            this.gvRecieveSms.TabIndex = 0;
            this.gvRecieveSms.CellClick += new DataGridViewCellEventHandler(this.gvRecieveSms_CellClick);
            this.gvRecieveSms.CellDoubleClick += new DataGridViewCellEventHandler(this.gvRecieveSms_CellDoubleClick);
            this.gvRecieveSms.CurrentCellChanged += new System.EventHandler(this.gvRecieveSms_CurrentCellChanged);
            this.gvRecieveSms.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.gvRecieveSms_DataBindingComplete);
            this.gvRecieveSms.DataError += new DataGridViewDataErrorEventHandler(this.gvRecieveSms_DataError);
            this.gvRecieveSms.Click += new System.EventHandler(this.gvRecieveSms_Click);
            // 
            // InsID
            // 
            this.InsID.DataPropertyName = "RecieveID";
            this.InsID.HeaderText = "شماره";
            this.InsID.Name = "InsID";
            this.InsID.ReadOnly = true;
            // 
            // ColFirstName
            // 
            this.ColFirstName.DataPropertyName = "Mobile";
            this.ColFirstName.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColFirstName.HeaderText = "نام";
            this.ColFirstName.Name = "ColFirstName";
            this.ColFirstName.ReadOnly = true;
            // 
            // ColLastName
            // 
            this.ColLastName.DataPropertyName = "Mobile";
            this.ColLastName.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.ColLastName.HeaderText = "نام خانوادگی";
            this.ColLastName.Name = "ColLastName";
            this.ColLastName.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Mobile";
            this.Column2.HeaderText = "موبایل";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Message";
            this.Column3.HeaderText = "متن پیامک";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "dtRecieve";
            this.Column5.HeaderText = "زمان دریافت";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.ارسالپیامکToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            // 
            // ارسالپیامکToolStripMenuItem
            // 
            this.ارسالپیامکToolStripMenuItem.Name = "ارسالپیامکToolStripMenuItem";
            this.ارسالپیامکToolStripMenuItem.Text = "ارسال پیامک";
            this.ارسالپیامکToolStripMenuItem.Click += new System.EventHandler(this.ارسالپیامکToolStripMenuItem_Click);
            // 
            // lblCount
            // 
            this.lblCount.Dock = DockStyle.Bottom;
            this.lblCount.Name = "lblCount";
            this.lblCount.RightToLeft = RightToLeft.Yes;
            this.lblCount.TabIndex = 1;
            this.lblCount.Text = "تعداد سطرها :";
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Dock = DockStyle.Fill;
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.RightToLeft = RightToLeft.Yes;
            this.radPageView1.Size = new Size(750, 191);
            this.radPageView1.TabIndex = 0;
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.panel6);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Size = new Size(742, 160);
            this.radPageViewPage1.Text = "جزییات پیامک";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radLabel6);
            this.panel6.Controls.Add(this.txtSmsIDDetail);
            this.panel6.Controls.Add(this.radLabel8);
            this.panel6.Controls.Add(this.txtRecieverDetail);
            this.panel6.Controls.Add(this.radLabel3);
            this.panel6.Controls.Add(this.txtMobileDetail);
            this.panel6.Controls.Add(this.radLabel12);
            this.panel6.Controls.Add(this.txtTimeDetail);
            this.panel6.Controls.Add(this.radLabel14);
            this.panel6.Controls.Add(this.txtTExtDetail);
            this.panel6.Dock = DockStyle.Fill;
            this.panel6.Name = "panel6";
            this.panel6.RightToLeft = RightToLeft.Yes;
            this.panel6.Size = new Size(742, 160);
            this.panel6.TabIndex = 0;
            // 
            // radLabel6
            // 
            this.radLabel6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel6.AutoSize = false;
            this.radLabel6.Location = new Point(635, 10);
            this.radLabel6.Size = new Size(100, 26);
            this.radLabel6.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "شماره :";
            // 
            // txtSmsIDDetail
            // 
            this.txtSmsIDDetail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSmsIDDetail.Location = new Point(500, 10);
            this.txtSmsIDDetail.Name = "txtSmsIDDetail";
            this.txtSmsIDDetail.ReadOnly = true;
            this.txtSmsIDDetail.Size = new Size(130, 30);
            this.txtSmsIDDetail.TabIndex = 1;
            // 
            // radLabel8
            // 
            this.radLabel8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel8.AutoSize = false;
            this.radLabel8.Location = new Point(635, 50);
            this.radLabel8.Size = new Size(100, 26);
            this.radLabel8.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "فرستنده :";
            // 
            // txtRecieverDetail
            // 
            this.txtRecieverDetail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtRecieverDetail.Location = new Point(500, 50);
            this.txtRecieverDetail.Name = "txtRecieverDetail";
            this.txtRecieverDetail.ReadOnly = true;
            this.txtRecieverDetail.Size = new Size(130, 30);
            this.txtRecieverDetail.TabIndex = 2;
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new Point(390, 10);
            this.radLabel3.Size = new Size(100, 26);
            this.radLabel3.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "موبایل :";
            // 
            // txtMobileDetail
            // 
            this.txtMobileDetail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtMobileDetail.Location = new Point(240, 10);
            this.txtMobileDetail.Name = "txtMobileDetail";
            this.txtMobileDetail.ReadOnly = true;
            this.txtMobileDetail.Size = new Size(145, 30);
            this.txtMobileDetail.TabIndex = 3;
            // 
            // radLabel12
            // 
            this.radLabel12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel12.AutoSize = false;
            this.radLabel12.Location = new Point(390, 50);
            this.radLabel12.Size = new Size(100, 26);
            this.radLabel12.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Text = "زمان دریافت :";
            // 
            // txtTimeDetail
            // 
            this.txtTimeDetail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtTimeDetail.Location = new Point(240, 50);
            this.txtTimeDetail.Name = "txtTimeDetail";
            this.txtTimeDetail.ReadOnly = true;
            this.txtTimeDetail.Size = new Size(145, 30);
            this.txtTimeDetail.TabIndex = 4;
            // 
            // radLabel14
            // 
            this.radLabel14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel14.AutoSize = false;
            this.radLabel14.Location = new Point(635, 90);
            this.radLabel14.Size = new Size(100, 26);
            this.radLabel14.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Text = "متن پیامک :";
            // 
            // txtTExtDetail
            // 
            this.txtTExtDetail.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtTExtDetail.Location = new Point(240, 90);
            this.txtTExtDetail.Multiline = true;
            this.txtTExtDetail.Name = "txtTExtDetail";
            this.txtTExtDetail.ReadOnly = true;
            this.txtTExtDetail.ScrollBars = ScrollBars.Vertical;
            this.txtTExtDetail.Size = new Size(390, 65);
            this.txtTExtDetail.TabIndex = 5;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnReadSMS);
            this.panel7.Controls.Add(this.btnread);
            this.panel7.Controls.Add(this.btnSendSMS);
            this.panel7.Controls.Add(this.btnDelete);
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Name = "panel7";
            this.panel7.RightToLeft = RightToLeft.Yes;
            this.panel7.Size = new Size(750, 45);
            this.panel7.TabIndex = 0;
            // 
            // btnReadSMS
            // 
            this.btnReadSMS.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnReadSMS.Location = new Point(600, 5);
            this.btnReadSMS.Name = "btnReadSMS";
            this.btnReadSMS.Size = new Size(145, 35);
            this.btnReadSMS.TabIndex = 0;
            this.btnReadSMS.Text = "دریافت پیامک ها";
            this.btnReadSMS.Click += new System.EventHandler(this.btnReadSMS_Click_1);
            // 
            // btnread
            // 
            this.btnread.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnread.Location = new Point(480, 5);
            this.btnread.Name = "btnread";
            this.btnread.Size = new Size(115, 35);
            this.btnread.TabIndex = 1;
            this.btnread.Text = "نمایش پیامک";
            this.btnread.Click += new System.EventHandler(this.btnread_Click);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSendSMS.Location = new Point(360, 5);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new Size(115, 35);
            this.btnSendSMS.TabIndex = 2;
            this.btnSendSMS.Text = "ارسال پیامک";
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelete.Location = new Point(240, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(115, 35);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "حذف پیامک";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radGroupBox1);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(270, 600);
            this.panel1.TabIndex = 0;
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.flowLayoutPanel1);
            this.radGroupBox1.Dock = DockStyle.Fill;
            this.radGroupBox1.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.radGroupBox1.HeaderText = "جستجو";
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.RightToLeft = RightToLeft.Yes;
            this.radGroupBox1.Size = new Size(270, 600);
            this.radGroupBox1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panel9);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.btnCleanSmstimer);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new Size(264, 570);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radLabel1);
            this.panel5.Controls.Add(this.txtText);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(250, 70);
            this.panel5.TabIndex = 0;
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new Point(118, 3);
            this.radLabel1.Size = new Size(127, 26);
            this.radLabel1.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "متن پیامک :";
            // 
            // txtText
            // 
            this.txtText.Location = new Point(5, 32);
            this.txtText.Name = "txtText";
            this.txtText.Size = new Size(240, 32);
            this.txtText.TabIndex = 0;
            this.txtText.TextChanged += new System.EventHandler(this.txtText_TextChanged);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.radLabel7);
            this.panel9.Controls.Add(this.txtMobile);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(250, 70);
            this.panel9.TabIndex = 1;
            // 
            // radLabel7
            // 
            this.radLabel7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel7.AutoSize = false;
            this.radLabel7.Location = new Point(118, 3);
            this.radLabel7.Size = new Size(127, 26);
            this.radLabel7.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Text = "موبایل :";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new Point(5, 32);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.RightToLeft = RightToLeft.No;
            this.txtMobile.Size = new Size(240, 32);
            this.txtMobile.TabIndex = 0;
            this.txtMobile.TextChanged += new System.EventHandler(this.txtMobile_TextChanged);
            this.txtMobile.KeyPress += new KeyPressEventHandler(this.txtMobile_KeyPress);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radLabel4);
            this.panel4.Controls.Add(this.txtTimeSend1);
            this.panel4.Controls.Add(this.radLabel5);
            this.panel4.Controls.Add(this.txtTimeSend2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(250, 75);
            this.panel4.TabIndex = 2;
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new Point(118, 3);
            this.radLabel4.Size = new Size(127, 26);
            this.radLabel4.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "از تاریخ :";
            // 
            // txtTimeSend1
            // 
            this.txtTimeSend1.Location = new Point(5, 3);
            this.txtTimeSend1.Mask = "0000/00/00";
            this.txtTimeSend1.Name = "txtTimeSend1";
            this.txtTimeSend1.Size = new Size(110, 32);
            this.txtTimeSend1.TabIndex = 0;
            this.txtTimeSend1.TextChanged += new System.EventHandler(this.txtTimeSend1_TextChanged);
            // 
            // radLabel5
            // 
            this.radLabel5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel5.AutoSize = false;
            this.radLabel5.Location = new Point(118, 40);
            this.radLabel5.Size = new Size(127, 26);
            this.radLabel5.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "تا تاریخ :";
            // 
            // txtTimeSend2
            // 
            this.txtTimeSend2.Location = new Point(5, 40);
            this.txtTimeSend2.Mask = "0000/00/00";
            this.txtTimeSend2.Name = "txtTimeSend2";
            this.txtTimeSend2.Size = new Size(110, 32);
            this.txtTimeSend2.TabIndex = 1;
            this.txtTimeSend2.TextChanged += new System.EventHandler(this.txtTimeSend2_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radLabel2);
            this.panel2.Controls.Add(this.cboFullname);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(250, 70);
            this.panel2.TabIndex = 3;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new Point(118, 3);
            this.radLabel2.Size = new Size(127, 26);
            this.radLabel2.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "مخاطب :";
            // 
            // cboFullname
            // 
            this.cboFullname.Location = new Point(5, 32);
            this.cboFullname.Name = "cboFullname";
            this.cboFullname.RightToLeft = RightToLeft.Yes;
            this.cboFullname.Size = new Size(240, 32);
            this.cboFullname.TabIndex = 0;
            this.cboFullname.TextChanged += new System.EventHandler(this.cboFullname_TextChanged_1);
            // 
            // btnCleanSmstimer
            // 
            this.btnCleanSmstimer.Name = "btnCleanSmstimer";
            this.btnCleanSmstimer.Size = new Size(150, 35);
            this.btnCleanSmstimer.TabIndex = 4;
            this.btnCleanSmstimer.Text = "پاک کردن فیلترها";
            this.btnCleanSmstimer.Click += new System.EventHandler(this.btnCleanSmstimer_Click);
            // 
            // uc_ReceiveSms
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "uc_ReceiveSms";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(1020, 600);
            this.Load += new System.EventHandler(this.uc_ReceiveSms_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvRecieveSms)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.radPageView1.ResumeLayout(false);
            this.radPageViewPage1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.radGroupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
