// Stands in for the ATCommand library (a serial-port AT-command helper), which no package
// registry serves. Only the members form/Settinggsm uses to test a modem port, doing the AT
// exchange over System.IO.Ports.SerialPort.
using System;
using System.IO.Ports;
using System.Threading;

namespace ATCommand
{
    public class CommandMessage
    {
        private readonly SerialPort port;
        private readonly int timeout;

        public CommandMessage(string portName, int baudRate, int timeout)
        {
            port = new SerialPort();
            port.PortName = portName;
            port.BaudRate = baudRate;
            port.ReadTimeout = timeout;
            port.WriteTimeout = timeout;
            this.timeout = timeout;
        }

        /// <summary>Opens the port and checks that a modem answers AT with OK; throws otherwise.</summary>
        public void OpenPort()
        {
            port.Open();
            port.DtrEnable = true;
            port.RtsEnable = true;
            port.DiscardInBuffer();
            port.Write("AT\r");
            string response = "";
            DateTime until = DateTime.Now.AddMilliseconds(timeout);
            while (DateTime.Now < until && !response.Contains("OK\r\n"))
            {
                Thread.Sleep(20);
                if (port.BytesToRead > 0)
                    response += port.ReadExisting();
            }
            if (!response.Contains("OK\r\n"))
            {
                port.Close();
                throw new Exception("No modem answers on " + port.PortName);
            }
        }

        public void CLosePort()
        {
            if (port.IsOpen)
                port.Close();
        }
    }
}
