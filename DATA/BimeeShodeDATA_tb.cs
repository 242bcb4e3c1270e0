/*
 * Carries one BimeeShode record: the links MokhatabID, BimeeID and StateCostID, an amount, notes,
 * a registration timestamp and an insurance start and end date. The main constructor stores the
 * raw values and also builds Persian-calendar display strings from them: dts from DateTimeRegister
 * with the time, and StartDate and EndDate from the insurance dates without it. A nullable date is
 * converted only when it has a value, so a missing date leaves both its string and its DateTime?
 * null. copy moves the stored values from another instance but does not rebuild the display
 * strings.
 */
namespace DATA {
	using System;
	public class BimeeShodeDATA_tb   
	{
             /// <summary>
             /// Builds yyyy/MM/dd HH:mm in the Persian calendar from the DateTime as given, with no
             /// time-zone conversion. d4 and d2 zero-pad, so month 3 and minute 7 print as 03 and
             /// 07. Values below PersianCalendar's supported range, such as DateTime.MinValue, make
             /// it throw ArgumentOutOfRangeException.
             /// </summary>
             public string ConvertToPersian(DateTime dateTime)
                {
                    System.Globalization.PersianCalendar perCalendar = new System.Globalization.PersianCalendar();
                   return String.Format("{0:d4}/{1:d2}/{2:d2} {3:d2}:{4:d2}", perCalendar.GetYear(dateTime),
                    perCalendar.GetMonth(dateTime),
                    perCalendar.GetDayOfMonth(dateTime), perCalendar.GetHour(dateTime), perCalendar.GetMinute(dateTime));
                }
             /// <summary>
             /// Same Persian-calendar conversion as ConvertToPersian, but it stops at the day and
             /// gives yyyy/MM/dd.
             /// </summary>
             public string ConvertToPersianDate(DateTime dateTime)
                {
                    System.Globalization.PersianCalendar perCalendar = new System.Globalization.PersianCalendar();
                    return String.Format("{0:d4}/{1:d2}/{2:d2}", perCalendar.GetYear(dateTime),
                     perCalendar.GetMonth(dateTime),
                     perCalendar.GetDayOfMonth(dateTime));
                }
     public int IDAutonum {get;set;}

	public	string BimeeShodeID  {get;set;}

	public int MokhatabID  {get;set;}

	public int BimeeID  {get;set;}

	public int StateCostID  {get;set;}
        /// <summary>
        /// Persian display text of DateTimeRegister, set only by the main constructor; it is null
        /// when no registration time was given.
        /// </summary>
        public string dts  {get;set;}
	public DateTime? DateTimeRegister  {get;set;}

	public double MoneyCost  {get;set;}

	public string Tozihat  {get;set;}
        public string StartDate { get; set; }

        public DateTime? StartDateInsurance { get; set; }

        public string EndDate { get; set; }

        public DateTime? EndDateInsurance { get; set; }

        public string StateInstallments { get; set; }
        public BimeeShodeDATA_tb()
        {
         
        }

        public BimeeShodeDATA_tb(int IDAutonum, string BimeeShodeID, int MokhatabID, int BimeeID, int StateCostID, DateTime? DateTimeRegister, double MoneyCost, string Tozihat, DateTime? StartDateInsurance, DateTime? EndDateInsurance , string StateInstallments )
        {
            
           this.IDAutonum = IDAutonum;
           // The text is formatted from the parameter, which shadows the property of the same
           // name, before the property itself is assigned.
           if(DateTimeRegister.HasValue)
                  dts = ConvertToPersian(DateTimeRegister.Value);
           this.BimeeShodeID = BimeeShodeID;
            this.MokhatabID =MokhatabID;
            this.BimeeID =BimeeID;
            this.StateCostID = StateCostID;
           this.DateTimeRegister = DateTimeRegister;
            this.MoneyCost = MoneyCost;
            this.Tozihat = Tozihat;
           

            if (StartDateInsurance.HasValue)
            {
                this.StartDate = ConvertToPersianDate(StartDateInsurance.Value);
                // The time of day is cut to midnight here, while StartDate holds only the day as
                // text, so the two agree on the day.
                this.StartDateInsurance = StartDateInsurance.Value.Date;
            }
           
            if (EndDateInsurance.HasValue)
            {
                this.EndDate = ConvertToPersianDate(EndDateInsurance.Value);
                this.EndDateInsurance = EndDateInsurance.Value.Date;
            }

            this.StateInstallments = StateInstallments;
           
        }
         /// <summary>
         /// Copies the stored fields of OldBimeeShode onto this object. dts, StartDate and EndDate
         /// are not touched, and the insurance dates are taken as they are, without the midnight
         /// truncation the constructor applies. A null argument throws NullReferenceException.
         /// </summary>
         public void copy(BimeeShodeDATA_tb OldBimeeShode)
        {
           
            this.IDAutonum = OldBimeeShode.IDAutonum;
            this.BimeeShodeID = OldBimeeShode.BimeeShodeID;
            this.BimeeID = OldBimeeShode.BimeeID;
            this.MokhatabID = OldBimeeShode.MokhatabID;
            this.StateCostID = OldBimeeShode.StateCostID;
          
            this.DateTimeRegister = OldBimeeShode.DateTimeRegister;
            this.Tozihat = OldBimeeShode.Tozihat;
            this.MoneyCost = OldBimeeShode.MoneyCost;
            this.StartDateInsurance = OldBimeeShode.StartDateInsurance;
            this.EndDateInsurance = OldBimeeShode.EndDateInsurance;
            this.StateInstallments = OldBimeeShode.StateInstallments;

            
        }
    }
}
