/*
 * Provides a fixed-size settings dialog for a serial GSM modem, for choosing and testing the
 * command port and for sending USSD codes and showing their replies. On load it lists the
 * machine's serial ports and, through a WMI modem query, saves a second port as
 * Setting.Default.Port1. The connect button opens a CommandMessage on the chosen port and, only if
 * that works, saves it as Setting.Default.Port and closes the dialog. The USSD button passes the
 * typed code to SendUssdRequest, which talks to the modem on Port1 through GsmCommMain and writes
 * the decoded reply into txtResultUssd, where btnUssd_Click checks it. Errors go to
 * GlobalClass.statusBar instead of reaching the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using ATCommand;
using GsmComm.GsmCommunication;
using Telerik.WinControls.UI;
using UI.usercontrol;
using IProtocol = GsmComm.GsmCommunication.IProtocol;

namespace UI.form
{
    public class Settinggsm : RadForm
    {
        private System.IO.Ports.SerialPort port = new System.IO.Ports.SerialPort();
        private System.IO.Ports.SerialPort port1 = new System.IO.Ports.SerialPort();
        private clsSMS objclsSMS = new clsSMS();
        private ShortMessageCollection objShortMessageCollection = new ShortMessageCollection();
        /// <summary>
        /// Created by btnConnect_Click on each connect attempt and dropped when the form closes.
        /// The USSD path does not use it.
        /// </summary>
        private CommandMessage cmdMessage = null;
        /// <summary>
        /// Replaced by a new GsmCommMain on each SendUssdRequest call and closed in that call's
        /// finally block.
        /// </summary>
        private GsmCommMain comm = null;

        public Settinggsm()
        {
            InitializeComponent();
        }

        private void SettingSms_Load(object sender, EventArgs e)
        {
            try
            {
                // cboPort is a DropDownList, so its Text is always one of these names, or empty
                // when the machine has no serial ports.
                cboPort.DataSource = System.IO.Ports.SerialPort.GetPortNames();
                // Both boxes are disabled, so these values are always the ones btnConnect_Click
                // parses.
                txtBoutRat.Text = "9600";
                txttimeout.Text = "300";
                
                // Win32_POTSModem entries are matched on a fixed Caption text, and their
                // AttachedTo property gives the COM port name.
                using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_POTSModem"))
                using (ManagementObjectCollection modems = searcher.Get())
                foreach (ManagementObject queryObj in modems)
                    if (queryObj["Caption"].ToString().Contains("D-Link HSDPADataCard Diagnostics Interface"))
                    {
                        string tempComport = queryObj["AttachedTo"].ToString();
                        // This local comm hides the comm field, so the search leaves the field
                        // untouched.
                        var comm = new GsmCommMain(tempComport);
                        // If the reported port is already connected and open, the loop moves on to
                        // the next matching modem and nothing is saved for this one.
                        if (comm.IsConnected() && comm.IsOpen()) continue;
                        // The saved port is one below the port WMI reports, so an AttachedTo of
                        // "COM12" stores "COM11". Substring(3) assumes the value starts with
                        // "COM". SendUssdRequest later opens this Port1 value.
                        tempComport = "COM" + (Convert.ToInt32(tempComport.Substring(3)) - 1);
                        Setting.Default.Port1 = tempComport;
                        Setting.Default.Save();
                        // Only the first matching modem that is not already open is saved.
                        break;
                    }
            }
            catch (Exception ex)
            {
                // A failure in the WMI query stops the search and leaves Port1 as it was. The port
                // list set above is kept.
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void SettingSms_FormClosing(object sender, FormClosingEventArgs e)
        {
            cmdMessage = null;
        }

        /// <summary>
        /// Connecting runs in three stages: build the CommandMessage, open its port, then save and
        /// close. Each inner catch swaps the error for a message about its own stage. The outer
        /// catch shows that message, and the form stays open so the user can try again.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Any failure here, including a non-numeric baud rate or timeout, is replaced
                    // by the single message below.
                    cmdMessage = new CommandMessage(cboPort.Text, int.Parse(txtBoutRat.Text), int.Parse(txttimeout.Text));
                }
                catch
                {
                    throw new Exception("در موقع اتصال ، پورت نباید خالی باشد.");
                }
                try
                {
                    cmdMessage.OpenPort();
                    GlobalClass.statusBar.SetSuccessfulMessage(" اتصال به پورت" + cboPort.Text);
                }
                catch
                {
                    throw new Exception("پورت دستگاه را به طور صحیح وارد کنید");
                }
                // The port is stored as the default only after OpenPort has succeeded.
                Setting.Default.Port = cboPort.Text;
                Setting.Default.Save();
                // The port is only opened as a test. It is closed again before the dialog closes.
                cmdMessage.CLosePort();
                Close();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnPinCode_Click(object sender, EventArgs e){ }

        /// <summary>
        /// Each call opens Port1 fresh, sends the code as an AT+CUSD command, collects the reply,
        /// strips its framing, and decodes it when it looks like hex.
        /// </summary>
        public string SendUssdRequest(string request)
        {
            try
            {
                comm = new GsmCommMain(Setting.Default.Port1);
                comm.Open();
                string reply = "";
                IProtocol p;
                p = comm.GetProtocol();
                request = request.Replace("\\", "");
                // After the %s markers are removed, a code such as *140# becomes
                // AT+CUSD=1,"*140#",15 followed by a newline. Backslashes are removed first so
                // they never reach the modem.
                request = "AT+CUSD=1,%s\"" + request + "%s\",15\n";
                request = request.Replace("%s", string.Empty);
                // Sends the command and returns the modem's first response. Further chunks come
                // from Receive below.
                string buffer = p.ExecAndReceiveMultiple(request);
                reply = buffer;
                int i = 0;
                // Unless the first reply already holds the "\r\n+CUSD: 2" marker, reads continue
                // until Receive returns false, and each chunk is appended.
                if (!buffer.Contains("\r\n+CUSD: 2"))
                {
                    bool result;
                    do
                    {
                        result = p.Receive(out buffer);
                        reply += buffer;
                        i++;
                    } while (result);
                }
                // For example, "\r\n+CUSD: 2,\"00410042\",15\r\n" becomes "\"00410042\"", ten
                // characters with digits. After the quotes are dropped, FromHex turns it into
                // "AB".
                reply = reply.Replace("\r\n", "");
                reply = reply.Replace("+CUSD: 2,", "");
                reply = reply.Replace(",15", "");
                bool isNumeric = false;
                // The reply is decoded as hex if any of its first ten characters is a digit; the
                // quotes around it are dropped first so that the hex groups line up. A reply
                // shorter than ten characters throws here, and the catch block reports it on the
                // status bar.
                for (int j = 0; j < 10; j++)
                {
                    if (char.IsDigit(reply[j]))
                        isNumeric = true;
                }
                if (isNumeric)
                {
                    reply = decoder(reply.Replace("\"", ""));
                    // The NUL characters left by groups that failed to parse are removed before
                    // display.
                    string cleanedReply = reply.Replace("\0", "");
                    cleanedReply = cleanedReply.Replace("%s\"", "");
                    txtResultUssd.Text = cleanedReply;
                }
                else
                    txtResultUssd.Text = reply;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
            finally
            {
                    comm.Close();

            }
            // This method always returns an empty string. The reply is shown only through
            // txtResultUssd.
            return "";
        }

        /// <summary>
        /// Forwards to FromHex, so the reply is read as four-digit hex groups.
        /// </summary>
        private string decoder(string value)
        {
            return FromHex(value);
        }

        /// <summary>
        /// Each group of four hex digits becomes one character, so "00410042" gives "AB". Trailing
        /// digits that do not fill a group are dropped. A group that fails to parse stays 0 and
        /// yields "\0", which the caller strips.
        /// </summary>
        public static string FromHex(string hex)
        {
            short[] arr = new short[hex.Length / 4];
            for (int i = 0; i < arr.Length; i++)
            {
                try
                {
                    // Convert.ToInt16 in base 16 takes values above 7FFF as negative numbers.
                    // "FFFF" gives -1, and the char cast below turns it back into code U+FFFF. The
                    // 16-bit code is kept either way.
                    arr[i] = Convert.ToInt16(hex.Substring(i * 4, 4), 16);
                }
                catch { }
            }
            string text = "";
            foreach (short charCode in arr)
            {
                text = text + (char)charCode;
            }
            return text;
        }

        /// <summary>
        /// Validates the code, shows a busy state, runs the request, and then judges the outcome
        /// from the result box.
        /// </summary>
        private void btnUssd_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtUssd.Text))
                {
                    GlobalClass.statusBar.SetWarningMessage("در حال انجام ...");
                    Cursor = Cursors.WaitCursor;
                    // Clearing first means a leftover reply from an earlier request cannot be
                    // taken as success.
                    txtResultUssd.Clear();
                    SendUssdRequest(txtUssd.Text);
                    Cursor = Cursors.Default;
                    // Success is judged by the result box, because SendUssdRequest reports its own
                    // errors and returns nothing useful.
                    if (!string.IsNullOrEmpty(txtResultUssd.Text))
                        GlobalClass.statusBar.SetSuccessfulMessage("عملیات با موفقیت انجام شد.");
                    else
                        throw new Exception("مجدداً عملیات را انجام بدهید.");
                }
                else
                {
                    throw new Exception("کد دستوری را وارد کنید.");
                }
            }
            catch (Exception ex)
            {
                // Restores the cursor on every error thrown here, including the empty-input case.
                Cursor = Cursors.Default;
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Settinggsm_KeyDown(object sender, KeyEventArgs e)
        {
            // This works because KeyPreview is on, so the form sees Escape before the focused
            // control does.
            if (Keys.Escape.Equals(e.KeyCode)) btnExit_Click(null, null);
        }

        #region ثبت تعریف فیلدهای فرم

        private Label label3;
        private Label label6;
        private Label label2;
        private Label label1;
        private MyTextBox txtPin;
        private ComboBox cboPort;
        private MyTextBox txtBoutRat;
        private MyTextBox txttimeout;
        private MyTextBox txtResultUssd;
        private Label label4;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent never assigns components, so here the check leaves all disposal to
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private RadGroupBox gbGsm;
        private RadGroupBox gbcharghe;
        private Label label5;
        private MyTextBox txtUssd;
        private RadLabel radLabel1;
        private RadLabel radLabel10;
        public MyButton btnPinCode;
        public MyButton btnConnect;
        public MyButton btnUssd;
        private MyButton btnExit;
        private Panel panel1;
        private Panel panel2;

        #endregion

        /// <summary>
        /// Called from the constructor, so every control exists before Load runs. BeginInit and
        /// SuspendLayout hold back layout until all properties are set, and EndInit and
        /// ResumeLayout then apply it once. Equal minimum and maximum sizes fix the window size.
        /// The baud rate box, the timeout box and btnPinCode start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            label3 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            cboPort = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            gbGsm = new Telerik.WinControls.UI.RadGroupBox();
            gbcharghe = new Telerik.WinControls.UI.RadGroupBox();
            label5 = new System.Windows.Forms.Label();
            radLabel1 = new Telerik.WinControls.UI.RadLabel();
            radLabel10 = new Telerik.WinControls.UI.RadLabel();
            panel1 = new System.Windows.Forms.Panel();
            panel2 = new System.Windows.Forms.Panel();
            btnConnect = new UI.usercontrol.MyButton();
            btnPinCode = new UI.usercontrol.MyButton();
            txttimeout = new UI.usercontrol.MyTextBox();
            txtBoutRat = new UI.usercontrol.MyTextBox();
            txtPin = new UI.usercontrol.MyTextBox();
            txtUssd = new UI.usercontrol.MyTextBox();
            btnUssd = new UI.usercontrol.MyButton();
            txtResultUssd = new UI.usercontrol.MyTextBox();
            btnExit = new UI.usercontrol.MyButton();
            ((System.ComponentModel.ISupportInitialize)(gbGsm)).BeginInit();
            gbGsm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbcharghe)).BeginInit();
            gbcharghe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radLabel10)).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(btnConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnPinCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnUssd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("B Mitra", 12F);
            label3.Location = new System.Drawing.Point(170, 126);
            label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label3.Name = "label3";
            label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label3.Size = new System.Drawing.Size(45, 22);
            label3.TabIndex = 6;
            label3.Text = "پین کد:";
            label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("B Mitra", 12F);
            label6.Location = new System.Drawing.Point(109, 92);
            label6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label6.Name = "label6";
            label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label6.Size = new System.Drawing.Size(106, 22);
            label6.TabIndex = 4;
            label6.Text = "تایم اوت (میلی ثانیه):";
            label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("B Mitra", 12F);
            label2.Location = new System.Drawing.Point(158, 53);
            label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label2.Name = "label2";
            label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label2.Size = new System.Drawing.Size(57, 22);
            label2.TabIndex = 2;
            label2.Text = "نرخ انتقال:";
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("B Mitra", 12F);
            label1.Location = new System.Drawing.Point(180, 19);
            label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label1.Name = "label1";
            label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label1.Size = new System.Drawing.Size(35, 22);
            label1.TabIndex = 0;
            label1.Text = "پورت:";
            // 
            // cboPort
            // 
            cboPort.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            cboPort.BackColor = System.Drawing.SystemColors.Window;
            cboPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboPort.Font = new System.Drawing.Font("B Mitra", 12F);
            cboPort.FormattingEnabled = true;
            cboPort.Location = new System.Drawing.Point(9, 17);
            cboPort.Name = "cboPort";
            cboPort.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            cboPort.Size = new System.Drawing.Size(100, 30);
            cboPort.TabIndex = 1;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("B Mitra", 12F);
            label4.Location = new System.Drawing.Point(310, 56);
            label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label4.Name = "label4";
            label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label4.Size = new System.Drawing.Size(46, 22);
            label4.TabIndex = 2;
            label4.Text = "نتیجه  :";
            label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gbGsm
            // 
            gbGsm.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            gbGsm.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            gbGsm.Controls.Add(cboPort);
            gbGsm.Controls.Add(label1);
            gbGsm.Controls.Add(label2);
            gbGsm.Controls.Add(label6);
            gbGsm.Controls.Add(btnConnect);
            gbGsm.Controls.Add(btnPinCode);
            gbGsm.Controls.Add(txttimeout);
            gbGsm.Controls.Add(label3);
            gbGsm.Controls.Add(txtBoutRat);
            gbGsm.Controls.Add(txtPin);
            gbGsm.Font = new System.Drawing.Font("B Mitra", 12F);
            gbGsm.HeaderText = "";
            gbGsm.Location = new System.Drawing.Point(377, 16);
            gbGsm.Name = "gbGsm";
            gbGsm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gbGsm.Size = new System.Drawing.Size(223, 199);
            gbGsm.TabIndex = 1;
            // 
            // gbcharghe
            // 
            gbcharghe.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            gbcharghe.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            gbcharghe.Controls.Add(label5);
            gbcharghe.Controls.Add(txtUssd);
            gbcharghe.Controls.Add(btnUssd);
            gbcharghe.Controls.Add(label4);
            gbcharghe.Controls.Add(txtResultUssd);
            gbcharghe.Font = new System.Drawing.Font("B Mitra", 12F);
            gbcharghe.HeaderText = "";
            gbcharghe.Location = new System.Drawing.Point(6, 16);
            gbcharghe.Name = "gbcharghe";
            gbcharghe.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gbcharghe.Size = new System.Drawing.Size(364, 199);
            gbcharghe.TabIndex = 3;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("B Mitra", 12F);
            label5.Location = new System.Drawing.Point(276, 20);
            label5.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            label5.Name = "label5";
            label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label5.Size = new System.Drawing.Size(80, 22);
            label5.TabIndex = 0;
            label5.Text = "* کد دستوری :";
            label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // radLabel1
            // 
            radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            radLabel1.Font = new System.Drawing.Font("B Mitra", 12F);
            radLabel1.Location = new System.Drawing.Point(317, 4);
            radLabel1.Margin = new System.Windows.Forms.Padding(5);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new System.Drawing.Size(46, 26);
            radLabel1.TabIndex = 2;
            radLabel1.Text = "ussd";
            // 
            // radLabel10
            // 
            radLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            radLabel10.Font = new System.Drawing.Font("B Mitra", 12F);
            radLabel10.Location = new System.Drawing.Point(510, 5);
            radLabel10.Margin = new System.Windows.Forms.Padding(5);
            radLabel10.Name = "radLabel10";
            radLabel10.Size = new System.Drawing.Size(82, 26);
            radLabel10.TabIndex = 0;
            radLabel10.Text = "تنظیمات دستگاه";
            // 
            // panel1
            // 
            panel1.Controls.Add(btnExit);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 219);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(607, 36);
            panel1.TabIndex = 10;
            // 
            // panel2
            // 
            panel2.Controls.Add(radLabel10);
            panel2.Controls.Add(gbGsm);
            panel2.Controls.Add(radLabel1);
            panel2.Controls.Add(gbcharghe);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(607, 219);
            panel2.TabIndex = 11;
            // 
            // btnConnect
            // 
            btnConnect.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnConnect.Font = new System.Drawing.Font("B Mitra", 12F);
            btnConnect.Image = Resource1.Nاتصال_2_24;
            btnConnect.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            btnConnect.Location = new System.Drawing.Point(9, 162);
            btnConnect.Name = "btnConnect";
            btnConnect.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            btnConnect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnConnect.Size = new System.Drawing.Size(100, 30);
            btnConnect.TabIndex = 9;
            btnConnect.Text = "اتصال";
            btnConnect.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnConnect.Click += new System.EventHandler(btnConnect_Click);
            // 
            // btnPinCode
            // 
            btnPinCode.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            btnPinCode.Enabled = false;
            btnPinCode.Font = new System.Drawing.Font("B Mitra", 12F);
            btnPinCode.Image = Resource1.Pincode;
            btnPinCode.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            btnPinCode.Location = new System.Drawing.Point(115, 162);
            btnPinCode.Name = "btnPinCode";
            btnPinCode.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            btnPinCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnPinCode.Size = new System.Drawing.Size(100, 30);
            btnPinCode.TabIndex = 8;
            btnPinCode.Text = "پین کد";
            btnPinCode.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnPinCode.Click += new System.EventHandler(btnPinCode_Click);
            // 
            // txttimeout
            // 
            txttimeout.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            txttimeout.Enabled = false;
            txttimeout.Font = new System.Drawing.Font("B Mitra", 12F);
            txttimeout.Location = new System.Drawing.Point(9, 89);
            txttimeout.Name = "txttimeout";
            txttimeout.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txttimeout.Size = new System.Drawing.Size(100, 30);
            txttimeout.TabIndex = 5;
            // 
            // txtBoutRat
            // 
            txtBoutRat.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            txtBoutRat.Enabled = false;
            txtBoutRat.Font = new System.Drawing.Font("B Mitra", 12F);
            txtBoutRat.Location = new System.Drawing.Point(9, 53);
            txtBoutRat.Name = "txtBoutRat";
            txtBoutRat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtBoutRat.Size = new System.Drawing.Size(100, 30);
            txtBoutRat.TabIndex = 3;
            // 
            // txtPin
            // 
            txtPin.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            txtPin.Font = new System.Drawing.Font("B Mitra", 12F);
            txtPin.Location = new System.Drawing.Point(9, 126);
            txtPin.Name = "txtPin";
            txtPin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtPin.Size = new System.Drawing.Size(100, 30);
            txtPin.TabIndex = 7;
            // 
            // txtUssd
            // 
            txtUssd.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            txtUssd.Font = new System.Drawing.Font("B Mitra", 12F);
            txtUssd.Location = new System.Drawing.Point(7, 17);
            txtUssd.Name = "txtUssd";
            txtUssd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtUssd.Size = new System.Drawing.Size(260, 30);
            txtUssd.TabIndex = 1;
            // 
            // btnUssd
            // 
            btnUssd.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            btnUssd.Font = new System.Drawing.Font("B Mitra", 12F);
            btnUssd.Image = UI.Properties.Resources.N_ارسال_پیامک24;
            btnUssd.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            btnUssd.Location = new System.Drawing.Point(167, 162);
            btnUssd.Name = "btnUssd";
            btnUssd.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            btnUssd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnUssd.Size = new System.Drawing.Size(100, 30);
            btnUssd.TabIndex = 4;
            btnUssd.Text = "ارسال";
            btnUssd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnUssd.Click += new System.EventHandler(btnUssd_Click);
            // 
            // txtResultUssd
            // 
            txtResultUssd.Anchor = System.Windows.Forms.AnchorStyles.Top| System.Windows.Forms.AnchorStyles.Right;
            txtResultUssd.Font = new System.Drawing.Font("B Mitra", 12F);
            txtResultUssd.Location = new System.Drawing.Point(7, 53);
            txtResultUssd.Multiline = true;
            txtResultUssd.Name = "txtResultUssd";
            txtResultUssd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtResultUssd.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtResultUssd.Size = new System.Drawing.Size(260, 103);
            txtResultUssd.TabIndex = 3;
            // 
            // btnExit
            // 
            btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            btnExit.Font = new System.Drawing.Font("B Mitra", 12F);
            btnExit.Image = Resource1.N_خروج241;
            btnExit.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.Location = new System.Drawing.Point(6, 3);
            btnExit.Name = "btnExit";
            btnExit.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnExit.Size = new System.Drawing.Size(100, 30);
            btnExit.TabIndex = 4;
            btnExit.Text = "خروج";
            btnExit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // Settinggsm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.LightSkyBlue;
            ClientSize = new System.Drawing.Size(607, 255);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new Font("B Mitra", 12F);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(615, 286);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(615, 286);
            Name = "Settinggsm";
            RootElement.ApplyShapeToControl = true;
            RootElement.MaxSize = new System.Drawing.Size(0, 0);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "تنظیمات دستگاه";
            ThemeName = "ControlDefault";
            FormClosing += SettingSms_FormClosing;
            Load += SettingSms_Load;
            KeyDown += Settinggsm_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(gbGsm)).EndInit();
            gbGsm.ResumeLayout(false);
            gbGsm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gbcharghe)).EndInit();
            gbcharghe.ResumeLayout(false);
            gbcharghe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radLabel10)).EndInit();
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(btnConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btnPinCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btnUssd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btnExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);

        }
    }
}
