namespace UI.usercontrol
{
    partial class PersonUC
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

        private Telerik.WinControls.RadThemeManager radThemeManager1;
        private Telerik.WinControls.UI.RadLabel lblConutGrdIns;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadGroupBox gbSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private MyTextBox txtInsID;
        private System.Windows.Forms.Panel panel11;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private MyMaskedTextBox txtDateReg2;
        private MyMaskedTextBox txtDateReg1;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private System.Windows.Forms.Panel panel4;
        private MyTextBox txtTermIns;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private System.Windows.Forms.Panel panel14;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private MyButton btnResetField;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private System.Windows.Forms.Panel panel17;
        private MyButton btnAddIns;
        private MyButton btnEditInsLife;
        private MyButton btnDelInsLife;
        private Telerik.WinControls.UI.RadLabel lblcount3;
        private System.Windows.Forms.ToolStripMenuItem ارسالپیامکToolStripMenuItem;
        private Telerik.WinControls.UI.RadLabel lblCount2;
        private System.Windows.Forms.Panel panel15;
        private Telerik.WinControls.UI.RadLabel lblCount4;
        private System.Windows.Forms.DataGridView grdInsLife;
        private System.Windows.Forms.ComboBox cboFullName;
        private System.Windows.Forms.ComboBox cboPayMethod;
        private System.Windows.Forms.TextBox txtInfoInsID;
        private System.Windows.Forms.TextBox txtInfoFullName;
        private System.Windows.Forms.TextBox txtLastPaid;
        private System.Windows.Forms.TextBox txtTotalPay;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private System.Windows.Forms.TextBox txtPaid;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private System.Windows.Forms.TextBox txtNotPaid;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private System.Windows.Forms.TextBox txtArrears;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        public MyButton btnAddIns1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel panel5;
        public MyButton btneditInsLife1;
        public MyButton btnInsLife1;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsID;
        private System.Windows.Forms.DataGridViewComboBoxColumn PersonID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Agent_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewComboBoxColumn PaymentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewComboBoxColumn Capital;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        public MyButton btnExportExcel;
    }
}
