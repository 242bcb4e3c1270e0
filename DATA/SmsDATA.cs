/*
 * Defines one SMS schedule: title, message, registration, send, start and end times, a period
 * given by TypeSendID and EverytimeSend, a comment, a delay and TermDate. Each nullable time has a
 * twin string (dtr, dts, startdt, Enddts). The twelve-argument constructor fills a twin with
 * Persian yyyy/MM/dd HH:mm text only when its time has a value. FullTypeSend turns TypeSendID and
 * EverytimeSend into a Persian phrase for display, and copy moves the stored values from another
 * instance without refreshing the text twins.
 */
namespace DATA {
	using System;
        public class SmsDATA
    {
            /// <summary>
            /// Zero-pads each part and uses the DateTime as given; values below the calendar's
            /// supported range throw ArgumentOutOfRangeException.
            /// </summary>
            public string ConvertToPersian(DateTime dateTime)
                {
                    System.Globalization.PersianCalendar perCalendar = new System.Globalization.PersianCalendar();
                return String.Format("{0:d4}/{1:d2}/{2:d2} {3:d2}:{4:d2}", perCalendar.GetYear(dateTime),
                 perCalendar.GetMonth(dateTime),
                 perCalendar.GetDayOfMonth(dateTime), perCalendar.GetHour(dateTime), perCalendar.GetMinute(dateTime));
                }
        public int SmsID {get;set;}
        
        public string Title {get;set;}
        
        public string Message {get;set;}
        /// <summary>
        /// Each text twin below is null when its DateTime? was null at construction.
        /// </summary>
        public string dtr { get; set; }
        public DateTime? DateTimeRegister {get;set;}
        public string dts { get; set; }
        public DateTime? DateTimeSend {get;set;}
        public string startdt { get; set; }
        public DateTime? StartDateTime {get;set;}
        public string Enddts { get; set; }
        public DateTime? EndDateTime {get;set;}
        
        public int TypeSendID {get;set;}
        
        public string Comment {get;set;}
            public string EverytimeSend { get; set; }
            /// <summary>
            /// TypeSendID maps 1 to the Persian word for day, 2 to week, 3 to month and 4 to year.
            /// Any other value leaves the unit empty.
            /// </summary>
            public string FullTypeSend
            {
                get {
                    string type = "";
                    if (this.TypeSendID == 1)
                        type = "روز";
                    if (this.TypeSendID == 2)
                        type = "هفته";
                    if(this.TypeSendID == 3)
                        type = "ماه";
                    if(this.TypeSendID == 4)
                        type = "سال";
                    // The phrase reads the count, then the unit, then the Persian word for once,
                    // with a trailing space. EverytimeSend "2" with TypeSendID 2 gives "2 هفته
                    // یکبار ". An unknown ID leaves two spaces before the last word, and a null
                    // EverytimeSend concatenates as empty.
                    return this.EverytimeSend + " " + type + " یکبار ";
                }
            }

            public string SmsDelay { get; set; }

            public int TermDate { get; set; }
            public SmsDATA()
            {
             
            }

            /// <summary>
            /// Text twins are built from the parameters before the properties are assigned; a
            /// missing time leaves its twin null.
            /// </summary>
            public SmsDATA(int SmsID, string Title, string Message, DateTime? DateTimeRegister, DateTime? DateTimeSend,
                DateTime? StartDateTime, DateTime? EndDateTime, int TypeSendID, string Comment, string EverytimeSend , string SmsDelay , int TermDate)
            {
                if (DateTimeRegister.HasValue)
                    dtr = ConvertToPersian(DateTimeRegister.Value);
                if (DateTimeSend.HasValue)
                    dts = ConvertToPersian(DateTimeSend.Value);
                if (StartDateTime.HasValue)
                    startdt = ConvertToPersian(StartDateTime.Value);
                if (EndDateTime.HasValue)
                    Enddts = ConvertToPersian(EndDateTime.Value);
            
            this.SmsID = SmsID;
            this.Title = Title;
            this.Message = Message;
            this.DateTimeRegister = DateTimeRegister;
            this.DateTimeSend = DateTimeSend;
            this.StartDateTime = StartDateTime;
            this.EndDateTime = EndDateTime;
            this.TypeSendID = TypeSendID;
                this.Comment = Comment;
                this.EverytimeSend = EverytimeSend;
                this.SmsDelay = SmsDelay;
                this.TermDate = TermDate;
        }

            /// <summary>
            /// Copies the twelve stored properties. dtr, dts, startdt and Enddts keep whatever this
            /// object already held, while FullTypeSend follows the copied TypeSendID and
            /// EverytimeSend automatically.
            /// </summary>
            public void copy(SmsDATA oldSms)
            {

                this.SmsID = oldSms.SmsID;
                this.Title = oldSms.Title;
                this.Message = oldSms.Message;
                this.DateTimeRegister = oldSms.DateTimeRegister;
                this.DateTimeSend = oldSms.DateTimeSend;
                this.StartDateTime = oldSms.StartDateTime;
                this.EndDateTime = oldSms.EndDateTime;
                this.TypeSendID = oldSms.TypeSendID;
                this.Comment = oldSms.Comment;
                this.EverytimeSend = oldSms.EverytimeSend;
                this.SmsDelay = oldSms.SmsDelay;
                this.TermDate = oldSms.TermDate;

            }
          
    }
}
