namespace UI
{
    partial class AddMokhatabGroup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gbGroup = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cboGroup = new System.Windows.Forms.ComboBox();
            this.btnAddGroup = new UI.usercontrol.MyButton();
            this.gbContacts = new Telerik.WinControls.UI.RadGroupBox();
            this.chkContacts = new System.Windows.Forms.CheckedListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOK = new UI.usercontrol.MyButton();
            this.btnExit = new UI.usercontrol.MyButton();
            this.gbGroup.SuspendLayout();
            this.gbContacts.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gbGroup
            // 
            this.gbGroup.Controls.Add(this.radLabel1);
            this.gbGroup.Controls.Add(this.cboGroup);
            this.gbGroup.Controls.Add(this.btnAddGroup);
            this.gbGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbGroup.HeaderText = "افزودن اعضای گروه";
            this.gbGroup.Name = "gbGroup";
            this.gbGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbGroup.Size = new System.Drawing.Size(440, 75);
            this.gbGroup.TabIndex = 0;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(375, 32);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "گروه:";
            // 
            // cboGroup
            // 
            this.cboGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGroup.FormattingEnabled = true;
            this.cboGroup.Location = new System.Drawing.Point(135, 28);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboGroup.Size = new System.Drawing.Size(230, 30);
            this.cboGroup.TabIndex = 0;
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Location = new System.Drawing.Point(15, 26);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.TabIndex = 1;
            this.btnAddGroup.Text = "افزودن";
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // gbContacts
            // 
            this.gbContacts.Controls.Add(this.chkContacts);
            this.gbContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbContacts.HeaderText = "مخاطبین";
            this.gbContacts.Name = "gbContacts";
            this.gbContacts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbContacts.TabIndex = 1;
            // 
            // chkContacts
            // 
            this.chkContacts.CheckOnClick = true;
            this.chkContacts.DisplayMember = "fullName";
            this.chkContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkContacts.FormattingEnabled = true;
            this.chkContacts.Name = "chkContacts";
            this.chkContacts.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkContacts.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(440, 55);
            this.panel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(315, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "تایید";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(15, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "انصراف";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // AddMokhatabGroup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(440, 480);
            this.Controls.Add(this.gbContacts);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbGroup);
            this.Font = new System.Drawing.Font("B Mitra", 12F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddMokhatabGroup";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب مخاطبین پیامک";
            this.Load += new System.EventHandler(this.AddMokhatabGroup_Load);
            this.gbGroup.ResumeLayout(false);
            this.gbGroup.PerformLayout();
            this.gbContacts.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox gbGroup;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.ComboBox cboGroup;
        private UI.usercontrol.MyButton btnAddGroup;
        private Telerik.WinControls.UI.RadGroupBox gbContacts;
        private System.Windows.Forms.CheckedListBox chkContacts;
        private System.Windows.Forms.Panel panel1;
        private UI.usercontrol.MyButton btnOK;
        private UI.usercontrol.MyButton btnExit;
    }
}
