namespace UI.form
{
    partial class SMSDefault_fm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rpvDefaultSms = new Telerik.WinControls.UI.RadPageView();
            this.tbSmsDefault = new Telerik.WinControls.UI.RadPageViewPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gvSmsDefault = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnAddSms = new UI.usercontrol.MyButton();
            this.btnEditSms = new UI.usercontrol.MyButton();
            this.btnDeleteSms = new UI.usercontrol.MyButton();
            this.btnselect = new UI.usercontrol.MyButton();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.gbSmsDefault = new Telerik.WinControls.UI.RadGroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtSmsID = new UI.usercontrol.MyTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txttitleSms = new UI.usercontrol.MyTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtTextSms = new UI.usercontrol.MyTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.btnCleangroup = new UI.usercontrol.MyButton();
            this.tbSendSms = new Telerik.WinControls.UI.RadPageViewPage();
            ((System.ComponentModel.ISupportInitialize)(this.rpvDefaultSms)).BeginInit();
            this.rpvDefaultSms.SuspendLayout();
            this.tbSmsDefault.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSmsDefault)).BeginInit();
            this.panel3.SuspendLayout();
            this.gbSmsDefault.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // rpvDefaultSms
            // 
            this.rpvDefaultSms.Controls.Add(this.tbSmsDefault);
            this.rpvDefaultSms.Controls.Add(this.tbSendSms);
            this.rpvDefaultSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvDefaultSms.Name = "rpvDefaultSms";
            this.rpvDefaultSms.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rpvDefaultSms.RightToLeftLayout = true;
            this.rpvDefaultSms.TabIndex = 0;
            // 
            // tbSmsDefault
            // 
            this.tbSmsDefault.Controls.Add(this.panel1);
            this.tbSmsDefault.Name = "tbSmsDefault";
            this.tbSmsDefault.Text = "پیامک های مناسبتی";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.gbSmsDefault);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 0;
            // 
            // gbSmsDefault
            // 
            this.gbSmsDefault.Controls.Add(this.flowLayoutPanel2);
            this.gbSmsDefault.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSmsDefault.HeaderText = "جستجو";
            this.gbSmsDefault.Name = "gbSmsDefault";
            this.gbSmsDefault.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbSmsDefault.Size = new System.Drawing.Size(980, 75);
            this.gbSmsDefault.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.panel4);
            this.flowLayoutPanel2.Controls.Add(this.panel5);
            this.flowLayoutPanel2.Controls.Add(this.panel6);
            this.flowLayoutPanel2.Controls.Add(this.btnCleangroup);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtSmsID);
            this.panel4.Controls.Add(this.radLabel2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(220, 38);
            this.panel4.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(120, 8);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "شماره پیامک:";
            // 
            // txtSmsID
            // 
            this.txtSmsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSmsID.Location = new System.Drawing.Point(5, 4);
            this.txtSmsID.Name = "txtSmsID";
            this.txtSmsID.Size = new System.Drawing.Size(110, 30);
            this.txtSmsID.TabIndex = 0;
            this.txtSmsID.TextChanged += new System.EventHandler(this.txtSmsID_TextChanged);
            this.txtSmsID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSmsID_KeyPress);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txttitleSms);
            this.panel5.Controls.Add(this.radLabel1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(240, 38);
            this.panel5.TabIndex = 1;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(170, 8);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "عنوان:";
            // 
            // txttitleSms
            // 
            this.txttitleSms.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txttitleSms.Location = new System.Drawing.Point(5, 4);
            this.txttitleSms.Name = "txttitleSms";
            this.txttitleSms.Size = new System.Drawing.Size(160, 30);
            this.txttitleSms.TabIndex = 0;
            this.txttitleSms.TextChanged += new System.EventHandler(this.txttitleSms_TextChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtTextSms);
            this.panel6.Controls.Add(this.radLabel6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(240, 38);
            this.panel6.TabIndex = 2;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(170, 8);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "متن پیامک:";
            // 
            // txtTextSms
            // 
            this.txtTextSms.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTextSms.Location = new System.Drawing.Point(5, 4);
            this.txtTextSms.Name = "txtTextSms";
            this.txtTextSms.Size = new System.Drawing.Size(160, 30);
            this.txtTextSms.TabIndex = 0;
            this.txtTextSms.TextChanged += new System.EventHandler(this.txtTextSms_TextChanged);
            // 
            // btnCleangroup
            // 
            this.btnCleangroup.Name = "btnCleangroup";
            this.btnCleangroup.TabIndex = 3;
            this.btnCleangroup.Text = "پاک کردن";
            this.btnCleangroup.Click += new System.EventHandler(this.btnCleangroup_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gvSmsDefault);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 1;
            // 
            // gvSmsDefault
            // 
            this.gvSmsDefault.AllowUserToAddRows = false;
            this.gvSmsDefault.AllowUserToDeleteRows = false;
            this.gvSmsDefault.AutoGenerateColumns = false;
            this.gvSmsDefault.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvSmsDefault.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvSmsDefault.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column9});
            this.gvSmsDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvSmsDefault.MultiSelect = false;
            this.gvSmsDefault.Name = "gvSmsDefault";
            this.gvSmsDefault.ReadOnly = true;
            this.gvSmsDefault.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gvSmsDefault.RowHeadersVisible = false;
            this.gvSmsDefault.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvSmsDefault.TabIndex = 0;
            this.gvSmsDefault.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvSmsDefault_CellDoubleClick);
            this.gvSmsDefault.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gvSmsDefault_DataError);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "SmsID";
            this.Column1.FillWeight = 30F;
            this.Column1.HeaderText = "شماره";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Title";
            this.Column2.FillWeight = 70F;
            this.Column2.HeaderText = "عنوان";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Message";
            this.Column3.FillWeight = 150F;
            this.Column3.HeaderText = "متن پیامک";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "Comment";
            this.Column9.HeaderText = "توضیحات";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnAddSms);
            this.panel3.Controls.Add(this.btnEditSms);
            this.panel3.Controls.Add(this.btnDeleteSms);
            this.panel3.Controls.Add(this.btnselect);
            this.panel3.Controls.Add(this.radLabel3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(980, 50);
            this.panel3.TabIndex = 2;
            // 
            // btnAddSms
            // 
            this.btnAddSms.Location = new System.Drawing.Point(850, 8);
            this.btnAddSms.Name = "btnAddSms";
            this.btnAddSms.TabIndex = 0;
            this.btnAddSms.Text = "افزودن";
            this.btnAddSms.Click += new System.EventHandler(this.btnAddSms_Click);
            // 
            // btnEditSms
            // 
            this.btnEditSms.Location = new System.Drawing.Point(734, 8);
            this.btnEditSms.Name = "btnEditSms";
            this.btnEditSms.TabIndex = 1;
            this.btnEditSms.Text = "ویرایش";
            this.btnEditSms.Click += new System.EventHandler(this.btnEditSms_Click);
            // 
            // btnDeleteSms
            // 
            this.btnDeleteSms.Location = new System.Drawing.Point(618, 8);
            this.btnDeleteSms.Name = "btnDeleteSms";
            this.btnDeleteSms.TabIndex = 2;
            this.btnDeleteSms.Text = "حذف";
            this.btnDeleteSms.Click += new System.EventHandler(this.btnDeleteSms_Click);
            // 
            // btnselect
            // 
            this.btnselect.Location = new System.Drawing.Point(502, 8);
            this.btnselect.Name = "btnselect";
            this.btnselect.TabIndex = 3;
            this.btnselect.Text = "انتخاب";
            this.btnselect.Click += new System.EventHandler(this.btnselect_Click);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(12, 15);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "F1 افزودن، F2 ویرایش، F3 حذف، F4 پاک کردن";
            // 
            // tbSendSms
            // 
            this.tbSendSms.Name = "tbSendSms";
            this.tbSendSms.Text = "پیامک های ثبت شده";
            // 
            // SMSDefault_fm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.rpvDefaultSms);
            this.Font = new System.Drawing.Font("B Mitra", 12F);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "SMSDefault_fm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "پیامک های مناسبتی";
            this.Load += new System.EventHandler(this.SMSDefault_fm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SMSDefault_fm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rpvDefaultSms)).EndInit();
            this.rpvDefaultSms.ResumeLayout(false);
            this.tbSmsDefault.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvSmsDefault)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gbSmsDefault.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
