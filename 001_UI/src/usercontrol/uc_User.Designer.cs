namespace UI.usercontrol
{
    partial class uc_User
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private MyTextBox txtPassLastMain;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private MyButton btnSaveMain;
        private MyTextBox txtUserNameMain;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private MyTextBox txtPassNewMain;
        private System.Windows.Forms.Panel panel5;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private MyTextBox txtRePassMain;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel7;
        private MyTextBox txtUserNameClient;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private System.Windows.Forms.Panel panel8;
        private MyTextBox txtPassLastClient;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private System.Windows.Forms.Panel panel9;
        private MyTextBox txtPassNewClient;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private System.Windows.Forms.Panel panel10;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private MyTextBox txtRePassClient;
        private System.Windows.Forms.Panel panel11;
        private Telerik.WinControls.UI.RadPageViewPage tbContact;
        private Telerik.WinControls.UI.RadPageViewPage tbInsorance;
        private Telerik.WinControls.UI.RadPageViewPage tbSms;
        private Telerik.WinControls.UI.RadPageViewPage tbSetting;
        private Telerik.WinControls.UI.RadPageViewPage tbReminder;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadGroupBox gbTimerNow;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox4;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox5;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox7;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox6;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox8;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox9;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox10;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox16;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox15;
        private Telerik.WinControls.UI.RadLabel radLabel25;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox14;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox13;
        private Telerik.WinControls.UI.RadLabel radLabel23;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox12;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox11;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox17;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private MyButton btnSavelevelAccess;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateContact;
        private Telerik.WinControls.UI.RadRadioButton rbShowContact;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateGroup;
        private Telerik.WinControls.UI.RadRadioButton rbShowGroup;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateChart;
        private Telerik.WinControls.UI.RadRadioButton rbShowChart;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateArchive;
        private Telerik.WinControls.UI.RadRadioButton rbShowArchive;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateWage;
        private Telerik.WinControls.UI.RadRadioButton rbShowWage;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateInsoranceLife;
        private Telerik.WinControls.UI.RadRadioButton rbShowInsoranceLife;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateInsoranceType;
        private Telerik.WinControls.UI.RadRadioButton rbShowInsoranceType;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateRecive;
        private Telerik.WinControls.UI.RadRadioButton rbShowRecive;
        private Telerik.WinControls.UI.RadRadioButton rbUpdatedateil;
        private Telerik.WinControls.UI.RadRadioButton rbShowDetail;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateSend;
        private Telerik.WinControls.UI.RadRadioButton rbShowSend;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateUser;
        private Telerik.WinControls.UI.RadRadioButton rbShowUser;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateSoft;
        private Telerik.WinControls.UI.RadRadioButton rbShowSoft;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateSetSoft;
        private Telerik.WinControls.UI.RadRadioButton rbShowSetSoft;
        private Telerik.WinControls.UI.RadRadioButton rbUpdatedateBase;
        private Telerik.WinControls.UI.RadRadioButton rbShowdateBase;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateSetSms;
        private Telerik.WinControls.UI.RadRadioButton rbShowSetSms;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateDevice;
        private Telerik.WinControls.UI.RadRadioButton rbShowDevice;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateReminder;
        private Telerik.WinControls.UI.RadRadioButton rbShowReminder;
        public Telerik.WinControls.UI.RadLabel radLabel5;
        public Telerik.WinControls.UI.RadGroupBox gbUserMain;
        public Telerik.WinControls.UI.RadPageView tbAccess;
        public System.Windows.Forms.Panel panel12;
        public Telerik.WinControls.UI.RadLabel radLabel10;
        public Telerik.WinControls.UI.RadGroupBox gbUserClient;
        public System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Panel panel1;
        public MyButton btnSaveClient;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadRadioButton rbUpdatechartSms;
        private Telerik.WinControls.UI.RadRadioButton rbShowchartSms;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox18;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateSingleSms;
        private Telerik.WinControls.UI.RadRadioButton rbShowSingleSms;
        private Telerik.WinControls.UI.RadLabel radLabel29;
    }
}
