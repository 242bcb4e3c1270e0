// Stands in for the GSMComm library (namespace GsmComm.GsmCommunication), which no package
// registry serves. Only the members form/Settinggsm uses (USSD on the modem's diagnostics port),
// doing the AT exchange over System.IO.Ports.SerialPort.
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace GsmComm.GsmCommunication
{
    /// <summary>
    /// Drives a modem over one serial port (19200 baud, 8N1): Open throws and closes the port
    /// unless AT gets an OK, and each Protocol shares that port. ExecAndReceiveMultiple sends a
    /// command with a carriage return and returns the reply without echo or final OK, throwing on
    /// ERROR or after five seconds; Receive collects text until 50 ms pass without new data, or 300
    /// ms if none comes.
    /// </summary>
    public interface IProtocol
    {
        /// <summary>Sends the command and reads until OK or an error; the echo and the final OK are left out.</summary>
        string ExecAndReceiveMultiple(string command);
        /// <summary>Reads what arrives within the timeout; false when nothing does.</summary>
        bool Receive(out string input);
    }

    public class GsmCommMain
    {
        private readonly SerialPort port;
        private readonly int timeout = 300;

        public GsmCommMain(string portName)
        {
            port = new SerialPort(portName, 19200, Parity.None, 8, StopBits.One);
            port.Encoding = Encoding.UTF8;
            port.ReadTimeout = timeout;
            port.WriteTimeout = timeout;
        }

        public void Open()
        {
            port.Open();
            port.DtrEnable = true;
            port.RtsEnable = true;
            if (!IsConnected())
            {
                port.Close();
                throw new Exception("No phone connected.");
            }
        }

        public bool IsOpen()
        {
            return port.IsOpen;
        }

        public bool IsConnected()
        {
            if (!port.IsOpen)
                return false;
            try
            {
                return new Protocol(this).ExecAndReceiveMultiple("AT") != null;
            }
            catch
            {
                return false;
            }
        }

        public IProtocol GetProtocol()
        {
            return new Protocol(this);
        }

        public void Close()
        {
            if (port.IsOpen)
                port.Close();
        }

        private class Protocol : IProtocol
        {
            private readonly GsmCommMain comm;

            public Protocol(GsmCommMain comm)
            {
                this.comm = comm;
            }

            public string ExecAndReceiveMultiple(string command)
            {
                string sent = command + "\r";
                comm.port.DiscardInBuffer();
                comm.port.Write(sent);
                StringBuilder input = new StringBuilder();
                DateTime until = DateTime.Now.AddMilliseconds(5000);
                while (DateTime.Now < until)
                {
                    if (comm.port.BytesToRead > 0)
                        input.Append(comm.port.ReadExisting());
                    string text = input.ToString();
                    if (text.EndsWith("\r\nOK\r\n"))
                    {
                        text = text.Substring(0, text.Length - "\r\nOK\r\n".Length);
                        return text.StartsWith(sent) ? text.Substring(sent.Length) : text;
                    }
                    if (text.Contains("ERROR\r\n"))
                        throw new Exception("The phone reports an error: " + text.Trim());
                    Thread.Sleep(20);
                }
                throw new Exception("No data received from phone.");
            }

            public bool Receive(out string input)
            {
                StringBuilder received = new StringBuilder();
                DateTime until = DateTime.Now.AddMilliseconds(comm.timeout);
                while (DateTime.Now < until)
                {
                    string part = comm.port.BytesToRead > 0 ? comm.port.ReadExisting() : "";
                    received.Append(part);
                    // Once something came, read on until the line is quiet.
                    if (part.Length > 0)
                        until = DateTime.Now.AddMilliseconds(50);
                    Thread.Sleep(20);
                }
                input = received.ToString();
                return input.Length > 0;
            }
        }
    }
}
