/*
 * Holds one automatic SMS text with its integer AutoSmsID. It is filled either property by
 * property or through the two-argument constructor.
 */
namespace DATA
{
    public class AutoSendSmsDATA 
    {
        public int AutoSmsID { get; set; }
        public string TextSms { get; set;}

        public AutoSendSmsDATA() { }
        public AutoSendSmsDATA(int AutoSmsID, string TextSms) 
        {
            this.AutoSmsID = AutoSmsID;
            this.TextSms = TextSms;
        } 
    }
}
