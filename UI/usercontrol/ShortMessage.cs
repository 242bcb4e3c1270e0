using System;

namespace UI.usercontrol
{
    /// <summary>
    /// One SMS as the modem lists it (AT+CMGL in text mode). Message holds the text as the modem
    /// shows it: hex digits of UCS-2 for a Persian text.
    /// </summary>
    public class ShortMessage
    {
        public string Index { get; set; }
        public string Status { get; set; }
        public string Sender { get; set; }
        public string Alphabet { get; set; }
        /// <summary>
        /// The modem's time stamp (yy/MM/dd,HH:mm:ss+zz) read as a date, in the modem's own time.
        /// </summary>
        public DateTime Sent { get; set; }
        public string Message { get; set; }
    }
}
