using System;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace UI.usercontrol
{
    /// <summary>
    /// The GSM modem on the port saved in Setting.Port (form.Settinggsm), driven with AT commands
    /// in text mode.
    /// </summary>
    public class clsSMS
    {
        public SerialPort OpenPort()
        {
            SerialPort port = new SerialPort(Setting.Default.Port, 9600, Parity.None, 8, StopBits.One);
            port.ReadTimeout = 300;
            port.WriteTimeout = 300;
            port.Open();
            port.DtrEnable = true;
            port.RtsEnable = true;
            port.DiscardInBuffer();
            return port;
        }

        public void ClosePort(SerialPort port)
        {
            if (port != null && port.IsOpen)
                port.Close();
        }

        /// <summary>
        /// The number of SMS the SIM holds (AT+CPMS?), or -1 when it holds none or the modem does
        /// not answer.
        /// </summary>
        public int CountSMSmessages(SerialPort port)
        {
            try
            {
                ExecCommand(port, "AT\r", 300);
                string response = ExecCommand(port, "AT+CPMS?\r", 1000);
                Match match = Regex.Match(response, "\\+CPMS: \"\\w+\",(\\d+),");
                if (match.Success && int.Parse(match.Groups[1].Value) > 0)
                    return int.Parse(match.Groups[1].Value);
            }
            catch
            {
                // ignored
            }
            return -1;
        }

        /// <summary>
        /// Lists the SMS with the given command (e.g. AT+CMGL="ALL") in text mode. The character
        /// set is GSM, so the sender comes as plain digits and a UCS-2 text as hex digits.
        /// </summary>
        public ShortMessageCollection ReadSMS(SerialPort port, string command)
        {
            ExecCommand(port, "AT+CMGF=1\r", 300);
            ExecCommand(port, "AT+CSCS=\"GSM\"\r", 300);
            string response = ExecCommand(port, command + "\r", 5000);

            ShortMessageCollection messages = new ShortMessageCollection();
            Regex entry = new Regex("\\+CMGL: (\\d+),\"([^\"]*)\",\"([^\"]*)\",(\"[^\"]*\")?,\"([^\"]*)\"\\r\\n(.*)\\r\\n");
            foreach (Match match in entry.Matches(response))
            {
                ShortMessage message = new ShortMessage();
                message.Index = match.Groups[1].Value;
                message.Status = match.Groups[2].Value;
                message.Sender = match.Groups[3].Value;
                message.Alphabet = match.Groups[4].Value.Trim('"');
                message.Sent = ToDate(match.Groups[5].Value);
                message.Message = match.Groups[6].Value;
                messages.Add(message);
            }
            return messages;
        }

        /// <summary>
        /// Deletes SMS from the SIM with the given command (e.g. AT+CMGD=1,4: all of them).
        /// </summary>
        public void DeleteMsg(SerialPort port, string command)
        {
            ExecCommand(port, command + "\r", 5000);
        }

        /// <summary>
        /// Sends one SMS in text mode. The number and the text go as UCS-2 hex digits, so that a
        /// Persian text reaches the phone. False when the modem refuses it.
        /// </summary>
        public bool SendSMS(SerialPort port, string mobile, string text)
        {
            try
            {
                ExecCommand(port, "AT+CMGF=1\r", 300);
                ExecCommand(port, "AT+CSCS=\"UCS2\"\r", 300);
                ExecCommand(port, "AT+CSMP=17,167,0,8\r", 300);
                ExecCommand(port, "AT+CMGS=\"" + ToUcs2(mobile) + "\"\r", 3000, "> ");
                string response = ExecCommand(port, ToUcs2(text) + (char)26, 30000);
                return response.Contains("+CMGS:");
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the command and reads until the modem answers OK (or the given prompt). Throws
        /// when it answers an error or nothing within the timeout.
        /// </summary>
        private string ExecCommand(SerialPort port, string command, int timeout, string expect = "\r\nOK\r\n")
        {
            string name = command.StartsWith("AT") ? command.TrimEnd('\r') : "AT+CMGS";
            port.DiscardInBuffer();
            port.Write(command);
            StringBuilder response = new StringBuilder();
            DateTime until = DateTime.Now.AddMilliseconds(timeout);
            while (DateTime.Now < until)
            {
                if (port.BytesToRead > 0)
                    response.Append(port.ReadExisting());
                string text = response.ToString();
                if (text.Contains(expect))
                    return text;
                if (text.Contains("ERROR"))
                    throw new Exception(string.Format("مودم فرمان {0} را نپذیرفت.", name));
                Thread.Sleep(50);
            }
            throw new Exception(string.Format("مودم به فرمان {0} پاسخ نداد.", name));
        }

        private static string ToUcs2(string text)
        {
            StringBuilder hex = new StringBuilder();
            foreach (char c in text)
                hex.Append(((int)c).ToString("X4"));
            return hex.ToString();
        }

        /// <summary>
        /// "14/05/01,12:32:19+14" gives 2014-05-01 12:32:19; the zone is left out. A stamp that
        /// does not read gives the present time.
        /// </summary>
        private static DateTime ToDate(string stamp)
        {
            DateTime date;
            if (stamp.Length >= 17 && DateTime.TryParseExact(stamp.Substring(0, 17), "yy/MM/dd,HH:mm:ss",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            return DateTime.Now;
        }
    }
}
