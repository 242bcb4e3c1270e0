/*
 * Holds one wage entry for a person: an ID string, a maturity date, an optional receipt date, an
 * amount, an agent name and an SMS flag. The full constructor also fills MtDate and RecDate with
 * Persian-calendar strings; setting the date properties afterwards does not refresh them.
 */
using System;
using System.Globalization;

namespace DATA
{
    public class WageDATA
    {
        /// <summary>
        /// Converts a DateTime value to a string using the Persian (Hijri Shamsi) calendar format (YYYY/MM/DD).
        /// </summary>
        public string ConvertToPersian(DateTime dateTime)
        {
            PersianCalendar pc = new PersianCalendar();
            return string.Format("{0:d4}/{1:d2}/{2:d2}", pc.GetYear(dateTime), pc.GetMonth(dateTime), pc.GetDayOfMonth(dateTime));
        }

        public string InsID { get; set; }
        public int Person_ID { get; set; }
        public DateTime Maturity_Date { get; set; }
        public string MtDate { get; set; }
        public DateTime? Receipt_Date { get; set; }
        public string RecDate { get; set; }
        public double Wage { get; set; }
        public string Agent_Name { get; set; }
        public bool EnableSms { get; set; }

        public WageDATA() { }

        public WageDATA(string InsID, int Person_ID, DateTime Maturity_Date, DateTime? Receipt_Date, double Wage, string Agent_Name, bool EnableSms)
        {
            this.InsID = InsID;
            this.Person_ID = Person_ID;
            // The time of day is dropped, so a maturity of 2021-03-21 15:30 becomes 1400/01/01.
            this.MtDate = ConvertToPersian(Maturity_Date.Date);
            this.Maturity_Date = Maturity_Date;

            this.Receipt_Date = Receipt_Date;
            // Without a receipt date, RecDate stays null.
            if (Receipt_Date.HasValue)
            {
                this.RecDate = ConvertToPersian(Receipt_Date.Value);
            }

            this.Wage = Wage;
            this.Agent_Name = Agent_Name;
            this.EnableSms = EnableSms;
        }
    }
}
