/*
 * Describes one timed SMS for one Mokhatab: the text, the recipient's names and mobile, the
 * planned send time, the actual send time if any, a MessengerTitle, the send state, the type, a
 * stop flag and a delay value. The fourteen-argument constructor turns the planned time into
 * dtsend and, when present, the actual time into dtsendreal, both as Persian yyyy/MM/dd HH:mm.
 * FullName is computed from FirstName and LastName on each read.
 */
namespace DATA {
	using System;
        public class SmallTimerDATA
        {
            /// <summary>
            /// Zero-padded Persian yyyy/MM/dd HH:mm from the DateTime as given, with no time-zone
            /// conversion.
            /// </summary>
            public string ConvertToPersian(DateTime dateTime)
            {
                System.Globalization.PersianCalendar perCalendar = new System.Globalization.PersianCalendar();
                return String.Format("{0:d4}/{1:d2}/{2:d2} {3:d2}:{4:d2}", perCalendar.GetYear(dateTime),
                 perCalendar.GetMonth(dateTime),
                 perCalendar.GetDayOfMonth(dateTime), perCalendar.GetHour(dateTime), perCalendar.GetMinute(dateTime));
            }
            public int SmsID {get;set;}
        	
        	public int MokhatabID {get;set;}
        	
        	public string FirstName {get;set;}
        	
        	public string LastName {get;set;}
        	
        	/// <summary>
        	/// A null part is treated as empty, so a missing FirstName gives a leading space.
        	/// </summary>
        	public string FullName { get { return FirstName + " " + LastName; } }
        	
        	public string Mobile {get;set;}
        	
        	public string TextSms {get;set;}
        	
        	public DateTime DateTimeTimerSend {get;set;}
        	
        	public string dtsend {get;set;}
        	/// <summary>
        	/// Stays null while DateTimeSendreal is null.
        	/// </summary>
        	public string dtsendreal {get;set;}
        	public DateTime? DateTimeSendreal{get;set;}
        	
        	public string TitleSms { get; set; }
        	
        	public string MessengerTitle {get;set;}
        
        	public int StateSendID {get;set;}

            public string TypeSend { get; set; }

            public bool? stopSms { get; set; }

            public string SmsDelay { get; set; }
            public SmallTimerDATA()
            {
            }
            /// <summary>
            /// The Persian texts are built first, from the parameters. DateTimeTimerSend is
            /// required, so dtsend is always set, and a DateTime.MinValue there throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            public SmallTimerDATA(int SmsID, int MokhatabID, string FirstName, string LastName, string Mobile, string TextSms, DateTime DateTimeTimerSend, DateTime? DateTimeSendreal, string MessengerTitle, int StateSendID, string Title, string TypeSend , bool? stopSms , string SmsDelay)
            {
                dtsend = ConvertToPersian(DateTimeTimerSend);
                if (DateTimeSendreal.HasValue)
                    dtsendreal = ConvertToPersian(DateTimeSendreal.Value);
            this.SmsID = SmsID;
            this.MokhatabID = MokhatabID;
            this.FirstName = FirstName;
            this.LastName = LastName;
            this.Mobile = Mobile;
            this.TextSms = TextSms;
           
           this.DateTimeTimerSend = DateTimeTimerSend;
            this.DateTimeSendreal = DateTimeSendreal;
                this.MessengerTitle = MessengerTitle;
            this.StateSendID = StateSendID;
            // The Title parameter is stored in TitleSms.
            this.TitleSms = Title;
                this.TypeSend = TypeSend;
                this.stopSms = stopSms;
                this.SmsDelay = SmsDelay;
        }
            
            
            
        }
}
