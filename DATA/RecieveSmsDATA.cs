/*
 * Holds one received message: an ID, the receive time, the text and a Mobile number. The
 * four-argument constructor formats RecieveTime into dtRecieve as Persian yyyy/MM/dd HH:mm.
 */
using System;

namespace DATA
{

    public class RecieveSmsDATA
    {
        /// <summary>
        /// Zero-pads each part and uses the DateTime as given, with no time-zone conversion.
        /// </summary>
        public string ConvertToPersian(DateTime dateTime)
        {
            System.Globalization.PersianCalendar perCalendar = new System.Globalization.PersianCalendar();
            return String.Format("{0:d4}/{1:d2}/{2:d2} {3:d2}:{4:d2}", perCalendar.GetYear(dateTime),
             perCalendar.GetMonth(dateTime),
             perCalendar.GetDayOfMonth(dateTime), perCalendar.GetHour(dateTime), perCalendar.GetMinute(dateTime));
        }

        public int RecieveID { get; set; }

        public string dtRecieve { get; set; }
        public DateTime RecieveTime { get; set; }

        public string Message { get; set; }

        public string Mobile { get; set; }

        public RecieveSmsDATA()
        {
        }

        /// <summary>
        /// RecieveTime is not nullable, so dtRecieve is always formatted. Passing DateTime.MinValue
        /// makes the Persian conversion throw ArgumentOutOfRangeException before any field is set.
        /// </summary>
        public RecieveSmsDATA(int RecieveID, DateTime RecieveTime, string Message, string Mobile)
        {
            this.dtRecieve = ConvertToPersian(RecieveTime);
            this.RecieveID = RecieveID;
            this.RecieveTime = RecieveTime;
            this.Message = Message;
            this.Mobile = Mobile;
        }
    }
}
