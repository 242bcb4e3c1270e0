/*
 * Holds SMS settings for one PaymentID: whether sending is enabled, a day count in DayDelayed, and
 * the text. There is no parameterless constructor, so every instance must be built with all four
 * values.
 */
namespace DATA
{
    public class SmsPayDelayDATA
    {
        public int PaymentID { get; set; }
        public bool EnableSms { get; set; }

        public int DayDelayed { get; set; }
        public string TextSms { get; set; }

        public SmsPayDelayDATA(int PaymentID, bool EnableSms, int DayDelayed, string TextSms)
        {
            this.PaymentID = PaymentID;
            this.EnableSms = EnableSms;
            this.DayDelayed = DayDelayed;
            this.TextSms = TextSms;
        }

        /// <summary>
        /// Copy is spelled with a capital C, unlike the copy methods of the other classes. It
        /// overwrites all four properties from the argument and throws NullReferenceException on
        /// null.
        /// </summary>
        public void Copy(SmsPayDelayDATA smsPayDelayDATA)
        {
            this.PaymentID = smsPayDelayDATA.PaymentID;
            this.EnableSms = smsPayDelayDATA.EnableSms;
            this.DayDelayed = smsPayDelayDATA.DayDelayed;
            this.TextSms = smsPayDelayDATA.TextSms;
           
        }

    }
}
