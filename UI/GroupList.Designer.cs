namespace UI
{
    partial class GroupList
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.gbGroups = new Telerik.WinControls.UI.RadGroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtGroupID = new UI.usercontrol.MyTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtTitleGroup = new UI.usercontrol.MyTextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.txtCommand = new UI.usercontrol.MyTextBox();
            this.btnCleangroup = new UI.usercontrol.MyButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnAddGroup1 = new UI.usercontrol.MyButton();
            this.myButton2 = new UI.usercontrol.MyButton();
            this.DeleteGroup1 = new UI.usercontrol.MyButton();
            this.lblCount1 = new Telerik.WinControls.UI.RadLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gvGroup1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.gvMembers1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMembers1)).BeginInit();
            this.SuspendLayout();
            // 
            // gbGroups
            // 
            this.gbGroups.Controls.Add(this.flowLayoutPanel2);
            this.gbGroups.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbGroups.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gbGroups.HeaderText = "جستجو";
            this.gbGroups.Name = "gbGroups";
            this.gbGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbGroups.Size = new System.Drawing.Size(1000, 110);
            this.gbGroups.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.panel4);
            this.flowLayoutPanel2.Controls.Add(this.panel2);
            this.flowLayoutPanel2.Controls.Add(this.panel6);
            this.flowLayoutPanel2.Controls.Add(this.btnCleangroup);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtGroupID);
            this.panel4.Controls.Add(this.radLabel2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 40);
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radLabel2.Location = new System.Drawing.Point(125, 8);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "شماره گروه :";
            // 
            // txtGroupID
            // 
            this.txtGroupID.Location = new System.Drawing.Point(5, 4);
            this.txtGroupID.Name = "txtGroupID";
            this.txtGroupID.Size = new System.Drawing.Size(115, 30);
            this.txtGroupID.TabIndex = 1;
            this.txtGroupID.TextChanged += new System.EventHandler(this.txtGroupID_TextChanged_1);
            this.txtGroupID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupID_KeyPress_1);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtTitleGroup);
            this.panel2.Controls.Add(this.radLabel1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 40);
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radLabel1.Location = new System.Drawing.Point(190, 8);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "عنوان :";
            // 
            // txtTitleGroup
            // 
            this.txtTitleGroup.Location = new System.Drawing.Point(5, 4);
            this.txtTitleGroup.Name = "txtTitleGroup";
            this.txtTitleGroup.Size = new System.Drawing.Size(180, 30);
            this.txtTitleGroup.TabIndex = 2;
            this.txtTitleGroup.TextChanged += new System.EventHandler(this.txtTitleGroup_TextChanged_1);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtCommand);
            this.panel6.Controls.Add(this.radLabel6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(260, 40);
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radLabel6.Location = new System.Drawing.Point(190, 8);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "توضیحات :";
            // 
            // txtCommand
            // 
            this.txtCommand.Location = new System.Drawing.Point(5, 4);
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new System.Drawing.Size(180, 30);
            this.txtCommand.TabIndex = 3;
            this.txtCommand.TextChanged += new System.EventHandler(this.txtCommand_TextChanged_1);
            // 
            // btnCleangroup
            // 
            this.btnCleangroup.Name = "btnCleangroup";
            this.btnCleangroup.TabIndex = 4;
            this.btnCleangroup.Text = "پاک کردن";
            this.btnCleangroup.Click += new System.EventHandler(this.btnCleangroup_Click_1);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lblCount1);
            this.panel5.Controls.Add(this.DeleteGroup1);
            this.panel5.Controls.Add(this.myButton2);
            this.panel5.Controls.Add(this.btnAddGroup1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1000, 45);
            this.panel5.TabIndex = 1;
            // 
            // btnAddGroup1
            // 
            this.btnAddGroup1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddGroup1.Location = new System.Drawing.Point(885, 5);
            this.btnAddGroup1.Name = "btnAddGroup1";
            this.btnAddGroup1.TabIndex = 0;
            this.btnAddGroup1.Text = "افزودن";
            this.btnAddGroup1.Click += new System.EventHandler(this.btnAddGroup1_Click);
            // 
            // myButton2
            // 
            this.myButton2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myButton2.Location = new System.Drawing.Point(770, 5);
            this.myButton2.Name = "myButton2";
            this.myButton2.TabIndex = 1;
            this.myButton2.Text = "ویرایش";
            this.myButton2.Click += new System.EventHandler(this.myButton2_Click);
            // 
            // DeleteGroup1
            // 
            this.DeleteGroup1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DeleteGroup1.Location = new System.Drawing.Point(655, 5);
            this.DeleteGroup1.Name = "DeleteGroup1";
            this.DeleteGroup1.TabIndex = 2;
            this.DeleteGroup1.Text = "حذف";
            this.DeleteGroup1.Click += new System.EventHandler(this.DeleteGroup1_Click);
            // 
            // lblCount1
            // 
            this.lblCount1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.lblCount1.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCount1.Location = new System.Drawing.Point(10, 12);
            this.lblCount1.Name = "lblCount1";
            this.lblCount1.Text = "تعداد سطرها :0";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.gvGroup1);
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.radPageView1);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 575);
            this.splitContainer1.SplitterDistance = 330;
            this.splitContainer1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radLabel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 30);
            // 
            // radLabel3
            // 
            this.radLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.radLabel3.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "گروه ها";
            // 
            // gvGroup1
            // 
            this.gvGroup1.AllowUserToAddRows = false;
            this.gvGroup1.AllowUserToDeleteRows = false;
            this.gvGroup1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvGroup1.BackgroundColor = System.Drawing.Color.White;
            this.gvGroup1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
            this.gvGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvGroup1.MultiSelect = false;
            this.gvGroup1.Name = "gvGroup1";
            this.gvGroup1.ReadOnly = true;
            this.gvGroup1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gvGroup1.RowHeadersVisible = false;
            this.gvGroup1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvGroup1.TabIndex = 0;
            this.gvGroup1.Click += new System.EventHandler(this.gvGroup1_Click);
            this.gvGroup1.DoubleClick += new System.EventHandler(this.gvGroup1_DoubleClick);
            this.gvGroup1.CurrentCellChanged += new System.EventHandler(this.gvGroup1_CurrentCellChanged);
            this.gvGroup1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvGroup1_DataBindingComplete);
            this.gvGroup1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gvGroup1_DataError);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "groupID";
            this.Column1.HeaderText = "شماره گروه";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "titleGroup";
            this.Column2.HeaderText = "عنوان";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "tozihat";
            this.Column3.HeaderText = "توضیحات";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "dtr";
            this.Column4.HeaderText = "تاریخ ثبت";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.gvMembers1);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Text = "اعضای گروه";
            // 
            // gvMembers1
            // 
            this.gvMembers1.AllowUserToAddRows = false;
            this.gvMembers1.AllowUserToDeleteRows = false;
            this.gvMembers1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvMembers1.BackgroundColor = System.Drawing.Color.White;
            this.gvMembers1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.Column5});
            this.gvMembers1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvMembers1.Name = "gvMembers1";
            this.gvMembers1.ReadOnly = true;
            this.gvMembers1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gvMembers1.RowHeadersVisible = false;
            this.gvMembers1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvMembers1.TabIndex = 0;
            this.gvMembers1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gvMembers1_DataError);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "mokhatabID";
            this.dataGridViewTextBoxColumn1.HeaderText = "شماره مخاطب";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "firstName";
            this.dataGridViewTextBoxColumn2.HeaderText = "نام";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "lastName";
            this.dataGridViewTextBoxColumn3.HeaderText = "نام خانوادگی";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "mobile1";
            this.dataGridViewTextBoxColumn4.HeaderText = "موبایل";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "work";
            this.Column5.HeaderText = "شغل";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // GroupList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.gbGroups);
            this.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "GroupList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1000, 700);
            this.Load += new System.EventHandler(this.GroupList_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMembers1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
