using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace UI.usercontrol
{
    partial class DetailSms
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
            this.gvMokhatabSmsTimer1 = new DataGridView();
            this.InsID = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.colState = new DataGridViewComboBoxColumn { CellTemplate = new DataGridViewLookupCell() };
            this.Column5 = new DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.توقفارسالپیامکToolStripMenuItem = new ToolStripMenuItem();
            this.خارجکردنازتوقفToolStripMenuItem = new ToolStripMenuItem();
            this.ارسالمجددToolStripMenuItem = new ToolStripMenuItem();
            this.lblcount3 = new RadLabel();
            this.radPageView1 = new RadPageView();
            this.radPageViewPage1 = new RadPageViewPage();
            this.panel11 = new Panel();
            this.label19 = new Label();
            this.txtSmsID1 = new TextBox();
            this.label1 = new Label();
            this.txtReciever = new TextBox();
            this.label2 = new Label();
            this.txtSmsTitl = new TextBox();
            this.label3 = new Label();
            this.txtMobileRec = new TextBox();
            this.label8 = new Label();
            this.txtTimeSend = new TextBox();
            this.label4 = new Label();
            this.txtstate = new TextBox();
            this.panel7 = new Panel();
            this.btnStopSms = new MyButton();
            this.btnExitStopSms = new MyButton();
            this.btnSendAgani = new MyButton();
            this.btnDelete = new MyButton();
            this.panel1 = new Panel();
            this.gbMokhatabSmsTimer = new RadGroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panel8 = new Panel();
            this.radLabel6 = new RadLabel();
            this.txtSmsID = new MyTextBox();
            this.panel12 = new Panel();
            this.radLabel8 = new RadLabel();
            this.txtTitleSms = new MyTextBox();
            this.panel5 = new Panel();
            this.radLabel1 = new RadLabel();
            this.txtText = new MyTextBox();
            this.panel15 = new Panel();
            this.radLabel13 = new RadLabel();
            this.txtFirstName = new MyTextBox();
            this.panel16 = new Panel();
            this.radLabel14 = new RadLabel();
            this.txtLastName = new MyTextBox();
            this.panel9 = new Panel();
            this.radLabel7 = new RadLabel();
            this.txtMobile = new MyTextBox();
            this.panel4 = new Panel();
            this.radLabel4 = new RadLabel();
            this.txtTimeSend1 = new MyMaskedTextBox();
            this.radLabel5 = new RadLabel();
            this.txtTimeSend2 = new MyMaskedTextBox();
            this.panel3 = new Panel();
            this.radLabel3 = new RadLabel();
            this.cboTitle = new ComboBox();
            this.panel13 = new Panel();
            this.radLabel10 = new RadLabel();
            this.cboTypeSend = new ComboBox();
            this.panel14 = new Panel();
            this.checkSelectColor = new RadCheckBox();
            this.btnCleanSmstimer = new MyButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMokhatabSmsTimer1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.radPageView1.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbMokhatabSmsTimer.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 45);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.gvMokhatabSmsTimer1);
            this.splitContainer1.Panel1.Controls.Add(this.lblcount3);
            this.splitContainer1.Panel2.Controls.Add(this.radPageView1);
            this.splitContainer1.Size = new Size(750, 555);
            this.splitContainer1.SplitterDistance = 380;
            this.splitContainer1.TabIndex = 1;
            // 
            // gvMokhatabSmsTimer1
            // 
            this.gvMokhatabSmsTimer1.AllowUserToAddRows = false;
            this.gvMokhatabSmsTimer1.AllowUserToDeleteRows = false;
            this.gvMokhatabSmsTimer1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gvMokhatabSmsTimer1.BackgroundColor = Color.White;
            this.gvMokhatabSmsTimer1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvMokhatabSmsTimer1.Columns.AddRange(new DataGridViewColumn[] {
            this.InsID,
            this.Column2,
            this.Column1,
            this.Column3,
            this.Column4,
            this.Column6,
            this.Column7,
            this.Column8,
            this.colState,
            this.Column5});
            this.gvMokhatabSmsTimer1.ContextMenuStrip = this.contextMenuStrip1;
            this.gvMokhatabSmsTimer1.Dock = DockStyle.Fill;
            this.gvMokhatabSmsTimer1.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.gvMokhatabSmsTimer1.Location = new Point(0, 0);
            this.gvMokhatabSmsTimer1.MultiSelect = false;
            this.gvMokhatabSmsTimer1.Name = "gvMokhatabSmsTimer1";
            this.gvMokhatabSmsTimer1.ReadOnly = true;
            this.gvMokhatabSmsTimer1.RightToLeft = RightToLeft.Yes;
            this.gvMokhatabSmsTimer1.RowHeadersVisible = false;
            this.gvMokhatabSmsTimer1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gvMokhatabSmsTimer1.Size = new Size(750, 350);
            this.gvMokhatabSmsTimer1.TabIndex = 0;
            this.gvMokhatabSmsTimer1.CellClick += new DataGridViewCellEventHandler(this.gvMokhatabSmsTimer1_CellClick);
            this.gvMokhatabSmsTimer1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.gvMokhatabSmsTimer1_CellFormatting);
            this.gvMokhatabSmsTimer1.CurrentCellChanged += new System.EventHandler(this.gvMokhatabSmsTimer1_CurrentCellChanged);
            this.gvMokhatabSmsTimer1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.gvMokhatabSmsTimer1_DataBindingComplete);
            this.gvMokhatabSmsTimer1.DataError += new DataGridViewDataErrorEventHandler(this.gvMokhatabSmsTimer1_DataError);
            this.gvMokhatabSmsTimer1.Click += new System.EventHandler(this.gvMokhatabSmsTimer1_Click);
            // 
            // InsID
            // 
            this.InsID.DataPropertyName = "SmsID";
            this.InsID.HeaderText = "شماره پیامک";
            this.InsID.Name = "InsID";
            this.InsID.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "FullName";
            this.Column2.HeaderText = "گیرنده";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Mobile";
            this.Column1.HeaderText = "موبایل";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "TitleSms";
            this.Column3.HeaderText = "عنوان پیامک";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "TextSms";
            this.Column4.HeaderText = "متن پیامک";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "dtsend";
            this.Column6.HeaderText = "زمان ارسال";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "dtsendreal";
            this.Column7.HeaderText = "زمان ارسال واقعی";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "TypeSend";
            this.Column8.HeaderText = "نوع ارسال";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // colState
            // 
            this.colState.DataPropertyName = "StateSendID";
            this.colState.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.colState.HeaderText = "وضعیت ارسال";
            this.colState.Name = "colState";
            this.colState.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "MessengerTitle";
            this.Column5.HeaderText = "فرستنده";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.توقفارسالپیامکToolStripMenuItem,
            this.خارجکردنازتوقفToolStripMenuItem,
            this.ارسالمجددToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            // 
            // توقفارسالپیامکToolStripMenuItem
            // 
            this.توقفارسالپیامکToolStripMenuItem.Name = "توقفارسالپیامکToolStripMenuItem";
            this.توقفارسالپیامکToolStripMenuItem.Text = "توقف ارسال پیامک";
            this.توقفارسالپیامکToolStripMenuItem.Click += new System.EventHandler(this.توقفارسالپیامکToolStripMenuItem_Click);
            // 
            // خارجکردنازتوقفToolStripMenuItem
            // 
            this.خارجکردنازتوقفToolStripMenuItem.Name = "خارجکردنازتوقفToolStripMenuItem";
            this.خارجکردنازتوقفToolStripMenuItem.Text = "خارج کردن از توقف";
            this.خارجکردنازتوقفToolStripMenuItem.Click += new System.EventHandler(this.خارجکردنازتوقفToolStripMenuItem_Click);
            // 
            // ارسالمجددToolStripMenuItem
            // 
            this.ارسالمجددToolStripMenuItem.Name = "ارسالمجددToolStripMenuItem";
            this.ارسالمجددToolStripMenuItem.Text = "ارسال مجدد";
            this.ارسالمجددToolStripMenuItem.Click += new System.EventHandler(this.ارسالمجددToolStripMenuItem_Click);
            // 
            // lblcount3
            // 
            this.lblcount3.Dock = DockStyle.Bottom;
            this.lblcount3.Name = "lblcount3";
            this.lblcount3.RightToLeft = RightToLeft.Yes;
            this.lblcount3.TabIndex = 1;
            this.lblcount3.Text = "تعداد سطرها :";
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Dock = DockStyle.Fill;
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.RightToLeft = RightToLeft.Yes;
            this.radPageView1.TabIndex = 0;
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.panel11);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Text = "جزییات ارسال";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label19);
            this.panel11.Controls.Add(this.txtSmsID1);
            this.panel11.Controls.Add(this.label1);
            this.panel11.Controls.Add(this.txtReciever);
            this.panel11.Controls.Add(this.label2);
            this.panel11.Controls.Add(this.txtSmsTitl);
            this.panel11.Controls.Add(this.label3);
            this.panel11.Controls.Add(this.txtMobileRec);
            this.panel11.Controls.Add(this.label8);
            this.panel11.Controls.Add(this.txtTimeSend);
            this.panel11.Controls.Add(this.label4);
            this.panel11.Controls.Add(this.txtstate);
            this.panel11.Dock = DockStyle.Fill;
            this.panel11.Name = "panel11";
            this.panel11.RightToLeft = RightToLeft.Yes;
            this.panel11.Size = new Size(742, 135);
            this.panel11.TabIndex = 0;
            // 
            // label19
            // 
            this.label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label19.Location = new Point(620, 10);
            this.label19.Name = "label19";
            this.label19.Size = new Size(118, 26);
            this.label19.Text = "شماره پیامک :";

            this.label19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSmsID1
            // 
            this.txtSmsID1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSmsID1.Location = new Point(497, 10);
            this.txtSmsID1.Name = "txtSmsID1";
            this.txtSmsID1.ReadOnly = true;
            this.txtSmsID1.Size = new Size(118, 30);
            this.txtSmsID1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.Location = new Point(620, 50);
            this.label1.Name = "label1";
            this.label1.Size = new Size(118, 26);
            this.label1.Text = "گیرنده :";

            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtReciever
            // 
            this.txtReciever.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtReciever.Location = new Point(497, 50);
            this.txtReciever.Name = "txtReciever";
            this.txtReciever.ReadOnly = true;
            this.txtReciever.Size = new Size(118, 30);
            this.txtReciever.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.Location = new Point(374, 10);
            this.label2.Name = "label2";
            this.label2.Size = new Size(118, 26);
            this.label2.Text = "عنوان پیامک :";

            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSmsTitl
            // 
            this.txtSmsTitl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSmsTitl.Location = new Point(251, 10);
            this.txtSmsTitl.Name = "txtSmsTitl";
            this.txtSmsTitl.ReadOnly = true;
            this.txtSmsTitl.Size = new Size(118, 30);
            this.txtSmsTitl.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.Location = new Point(374, 50);
            this.label3.Name = "label3";
            this.label3.Size = new Size(118, 26);
            this.label3.Text = "موبایل :";

            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtMobileRec
            // 
            this.txtMobileRec.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtMobileRec.Location = new Point(251, 50);
            this.txtMobileRec.Name = "txtMobileRec";
            this.txtMobileRec.ReadOnly = true;
            this.txtMobileRec.Size = new Size(118, 30);
            this.txtMobileRec.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label8.Location = new Point(128, 10);
            this.label8.Name = "label8";
            this.label8.Size = new Size(118, 26);
            this.label8.Text = "زمان ارسال :";

            this.label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtTimeSend
            // 
            this.txtTimeSend.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtTimeSend.Location = new Point(5, 10);
            this.txtTimeSend.Name = "txtTimeSend";
            this.txtTimeSend.ReadOnly = true;
            this.txtTimeSend.Size = new Size(118, 30);
            this.txtTimeSend.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.Location = new Point(128, 50);
            this.label4.Name = "label4";
            this.label4.Size = new Size(118, 26);
            this.label4.Text = "وضعیت ارسال :";

            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtstate
            // 
            this.txtstate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtstate.Location = new Point(5, 50);
            this.txtstate.Name = "txtstate";
            this.txtstate.ReadOnly = true;
            this.txtstate.Size = new Size(118, 30);
            this.txtstate.TabIndex = 6;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnStopSms);
            this.panel7.Controls.Add(this.btnExitStopSms);
            this.panel7.Controls.Add(this.btnSendAgani);
            this.panel7.Controls.Add(this.btnDelete);
            this.panel7.Dock = DockStyle.Top;
            this.panel7.Name = "panel7";
            this.panel7.RightToLeft = RightToLeft.Yes;
            this.panel7.Size = new Size(750, 45);
            this.panel7.TabIndex = 0;
            // 
            // btnStopSms
            // 
            this.btnStopSms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnStopSms.Location = new Point(600, 5);
            this.btnStopSms.Name = "btnStopSms";
            this.btnStopSms.Size = new Size(145, 35);
            this.btnStopSms.TabIndex = 0;
            this.btnStopSms.Text = "توقف ارسال پیامک";
            this.btnStopSms.Click += new System.EventHandler(this.btnStopSms_Click);
            // 
            // btnExitStopSms
            // 
            this.btnExitStopSms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExitStopSms.Location = new Point(430, 5);
            this.btnExitStopSms.Name = "btnExitStopSms";
            this.btnExitStopSms.Size = new Size(165, 35);
            this.btnExitStopSms.TabIndex = 1;
            this.btnExitStopSms.Text = "خارج کردن از توقف";
            this.btnExitStopSms.Click += new System.EventHandler(this.btnExitStopSms_Click);
            // 
            // btnSendAgani
            // 
            this.btnSendAgani.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSendAgani.Location = new Point(310, 5);
            this.btnSendAgani.Name = "btnSendAgani";
            this.btnSendAgani.Size = new Size(115, 35);
            this.btnSendAgani.TabIndex = 2;
            this.btnSendAgani.Text = "ارسال مجدد";
            this.btnSendAgani.Click += new System.EventHandler(this.btnSendAgani_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelete.Location = new Point(190, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(115, 35);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "حذف گیرنده";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbMokhatabSmsTimer);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(270, 600);
            this.panel1.TabIndex = 0;
            // 
            // gbMokhatabSmsTimer
            // 
            this.gbMokhatabSmsTimer.Controls.Add(this.flowLayoutPanel1);
            this.gbMokhatabSmsTimer.Dock = DockStyle.Fill;
            this.gbMokhatabSmsTimer.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.gbMokhatabSmsTimer.HeaderText = "جستجو";
            this.gbMokhatabSmsTimer.Name = "gbMokhatabSmsTimer";
            this.gbMokhatabSmsTimer.RightToLeft = RightToLeft.Yes;
            this.gbMokhatabSmsTimer.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.panel8);
            this.flowLayoutPanel1.Controls.Add(this.panel12);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.panel15);
            this.flowLayoutPanel1.Controls.Add(this.panel16);
            this.flowLayoutPanel1.Controls.Add(this.panel9);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel13);
            this.flowLayoutPanel1.Controls.Add(this.panel14);
            this.flowLayoutPanel1.Controls.Add(this.btnCleanSmstimer);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radLabel6);
            this.panel8.Controls.Add(this.txtSmsID);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(235, 70);
            this.panel8.TabIndex = 0;
            // 
            // radLabel6
            // 
            this.radLabel6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel6.AutoSize = false;
            this.radLabel6.Location = new Point(5, 3);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new Size(225, 26);
            this.radLabel6.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel6.Text = "شماره پیامک :";
            // 
            // txtSmsID
            // 
            this.txtSmsID.Location = new Point(5, 32);
            this.txtSmsID.Name = "txtSmsID";
            this.txtSmsID.Size = new Size(225, 32);
            this.txtSmsID.TabIndex = 0;
            this.txtSmsID.TextChanged += new System.EventHandler(this.txtSmsID_TextChanged);
            this.txtSmsID.KeyPress += new KeyPressEventHandler(this.txtSmsID_KeyPress);
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.radLabel8);
            this.panel12.Controls.Add(this.txtTitleSms);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(235, 70);
            this.panel12.TabIndex = 1;
            // 
            // radLabel8
            // 
            this.radLabel8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel8.AutoSize = false;
            this.radLabel8.Location = new Point(5, 3);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new Size(225, 26);
            this.radLabel8.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel8.Text = "عنوان پیامک :";
            // 
            // txtTitleSms
            // 
            this.txtTitleSms.Location = new Point(5, 32);
            this.txtTitleSms.Name = "txtTitleSms";
            this.txtTitleSms.Size = new Size(225, 32);
            this.txtTitleSms.TabIndex = 0;
            this.txtTitleSms.TextChanged += new System.EventHandler(this.txtTitleSms_TextChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radLabel1);
            this.panel5.Controls.Add(this.txtText);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(235, 70);
            this.panel5.TabIndex = 2;
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new Point(5, 3);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(225, 26);
            this.radLabel1.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel1.Text = "متن پیامک :";
            // 
            // txtText
            // 
            this.txtText.Location = new Point(5, 32);
            this.txtText.Name = "txtText";
            this.txtText.Size = new Size(225, 32);
            this.txtText.TabIndex = 0;
            this.txtText.TextChanged += new System.EventHandler(this.txtText_TextChanged);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.radLabel13);
            this.panel15.Controls.Add(this.txtFirstName);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(235, 70);
            this.panel15.TabIndex = 3;
            // 
            // radLabel13
            // 
            this.radLabel13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel13.AutoSize = false;
            this.radLabel13.Location = new Point(5, 3);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new Size(225, 26);
            this.radLabel13.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel13.Text = "نام :";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new Point(5, 32);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new Size(225, 32);
            this.txtFirstName.TabIndex = 0;
            this.txtFirstName.TextChanged += new System.EventHandler(this.txtFirstName_TextChanged);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.radLabel14);
            this.panel16.Controls.Add(this.txtLastName);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(235, 70);
            this.panel16.TabIndex = 4;
            this.panel16.Paint += new PaintEventHandler(this.panel16_Paint);
            // 
            // radLabel14
            // 
            this.radLabel14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel14.AutoSize = false;
            this.radLabel14.Location = new Point(5, 3);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new Size(225, 26);
            this.radLabel14.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel14.Text = "نام خانوادگی :";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new Point(5, 32);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new Size(225, 32);
            this.txtLastName.TabIndex = 0;
            this.txtLastName.TextChanged += new System.EventHandler(this.txtLastName_TextChanged);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.radLabel7);
            this.panel9.Controls.Add(this.txtMobile);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(235, 70);
            this.panel9.TabIndex = 5;
            // 
            // radLabel7
            // 
            this.radLabel7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel7.AutoSize = false;
            this.radLabel7.Location = new Point(5, 3);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new Size(225, 26);
            this.radLabel7.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel7.Text = "موبایل :";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new Point(5, 32);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.RightToLeft = RightToLeft.No;
            this.txtMobile.Size = new Size(225, 32);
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
            this.panel4.Size = new Size(235, 75);
            this.panel4.TabIndex = 6;
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new Point(122, 3);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new Size(108, 26);
            this.radLabel4.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel4.Text = "ارسال از تاریخ :";
            // 
            // txtTimeSend1
            // 
            this.txtTimeSend1.Location = new Point(5, 3);
            this.txtTimeSend1.Mask = "0000/00/00";
            this.txtTimeSend1.Name = "txtTimeSend1";
            this.txtTimeSend1.Size = new Size(115, 32);
            this.txtTimeSend1.TabIndex = 0;
            this.txtTimeSend1.TextChanged += new System.EventHandler(this.txtTimeSend1_TextChanged);
            // 
            // radLabel5
            // 
            this.radLabel5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel5.AutoSize = false;
            this.radLabel5.Location = new Point(122, 40);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new Size(108, 26);
            this.radLabel5.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel5.Text = "تا تاریخ :";
            // 
            // txtTimeSend2
            // 
            this.txtTimeSend2.Location = new Point(5, 40);
            this.txtTimeSend2.Mask = "0000/00/00";
            this.txtTimeSend2.Name = "txtTimeSend2";
            this.txtTimeSend2.Size = new Size(115, 32);
            this.txtTimeSend2.TabIndex = 1;
            this.txtTimeSend2.TextChanged += new System.EventHandler(this.txtTimeSend2_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radLabel3);
            this.panel3.Controls.Add(this.cboTitle);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(235, 70);
            this.panel3.TabIndex = 7;
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new Point(5, 3);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new Size(225, 26);
            this.radLabel3.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel3.Text = "وضعیت ارسال :";
            // 
            // cboTitle
            // 
            this.cboTitle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTitle.Location = new Point(5, 32);
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.RightToLeft = RightToLeft.Yes;
            this.cboTitle.Size = new Size(225, 32);
            this.cboTitle.TabIndex = 0;
            this.cboTitle.SelectedIndexChanged += new System.EventHandler(this.cboTitle_SelectedIndexChanged_1);
            this.cboTitle.TextChanged += new System.EventHandler(this.cboTitle_TextChanged);
            this.cboTitle.Enter += new System.EventHandler(this.cboTitle_Enter);
            this.cboTitle.Leave += new System.EventHandler(this.cboTitle_Leave);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.radLabel10);
            this.panel13.Controls.Add(this.cboTypeSend);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(235, 70);
            this.panel13.TabIndex = 8;
            // 
            // radLabel10
            // 
            this.radLabel10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel10.AutoSize = false;
            this.radLabel10.Location = new Point(5, 3);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new Size(225, 26);
            this.radLabel10.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel10.Text = "نوع ارسال :";
            // 
            // cboTypeSend
            // 
            this.cboTypeSend.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTypeSend.Location = new Point(5, 32);
            this.cboTypeSend.Name = "cboTypeSend";
            this.cboTypeSend.RightToLeft = RightToLeft.Yes;
            this.cboTypeSend.Size = new Size(225, 32);
            this.cboTypeSend.TabIndex = 0;
            this.cboTypeSend.SelectedIndexChanged += new System.EventHandler(this.cboTypeSend_SelectedIndexChanged);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.checkSelectColor);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(235, 32);
            this.panel14.TabIndex = 9;
            // 
            // checkSelectColor
            // 
            this.checkSelectColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkSelectColor.Location = new Point(30, 3);
            this.checkSelectColor.Name = "checkSelectColor";
            this.checkSelectColor.RightToLeft = RightToLeft.Yes;
            this.checkSelectColor.Size = new Size(200, 26);
            this.checkSelectColor.TabIndex = 0;
            this.checkSelectColor.Text = "رنگی کردن سطرها";
            this.checkSelectColor.ToggleStateChanged += new StateChangedEventHandler(this.checkSelectColor_ToggleStateChanged);
            // 
            // btnCleanSmstimer
            // 
            this.btnCleanSmstimer.Name = "btnCleanSmstimer";
            this.btnCleanSmstimer.Size = new Size(150, 35);
            this.btnCleanSmstimer.TabIndex = 10;
            this.btnCleanSmstimer.Text = "پاک کردن فیلترها";
            this.btnCleanSmstimer.Click += new System.EventHandler(this.btnCleanSmstimer_Click);
            // 
            // DetailSms
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel1);
            this.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "DetailSms";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(1020, 600);
            this.Load += new System.EventHandler(this.DetailSms_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvMokhatabSmsTimer1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.radPageView1.ResumeLayout(false);
            this.radPageViewPage1.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gbMokhatabSmsTimer.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
