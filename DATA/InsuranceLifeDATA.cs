/*
 * Represents one InsuranceLife record and builds it from loosely typed inputs. Amounts and
 * percentages arrive as strings and the IDs as object, and the constructor converts each with
 * Convert into the typed properties. Start, end and registration times are each kept twice: as a
 * DateTime truncated to midnight, and as Persian yyyy/MM/dd text in ST, ET and RegTime.
 */
using System;
namespace  DATA {
	public class InsuranceLifeDATA     {
            /// <summary>
            /// Unlike the same-named helpers in the other classes, this one returns only the
            /// Persian date, yyyy/MM/dd, with no time part.
            /// </summary>
            public string ConvertToPersian(DateTime dateTime)
            {
                System.Globalization.PersianCalendar perCalendar = new System.Globalization.PersianCalendar();
                return String.Format("{0:d4}/{1:d2}/{2:d2}", perCalendar.GetYear(dateTime),
                 perCalendar.GetMonth(dateTime),
                 perCalendar.GetDayOfMonth(dateTime));
            }
          public long ID { get; set; }
          public string InsID { get; set; }
          public double Monthly_Payment { get; set; }
          public int Term_Insurance { get; set; }
          public int PaymentID { get; set; }
          public string ST { get; set; }
          public DateTime? Start_Time { get; set; }
          public string ET { get; set; }
          public DateTime? End_Time { get; set; }
          public int Capital_ID { get; set; }
          public float Percent_Increase_premiums { get; set; }
          public float Percent_Increase { get; set; }
          public float Percent_Wage { get; set; }
          public string RegTime { get; set; }
          public DateTime DateTimeRegister { get; set; }
          public int PersonID { get; set; }
          public string Agent_Name { get; set; }
          public string FullNameInsured  { get; set; }
          public float Percent_FireInsurance { get; set; }
        
        public InsuranceLifeDATA() { }

        /// <summary>
        /// Bad text in any numeric argument stops construction with an exception. The properties
        /// assigned before that point keep their new values.
        /// </summary>
        public InsuranceLifeDATA(long ID, string InsID, string Monthly_Payment, string Term_Insurance, object PaymentID, DateTime? Start_Time,
            DateTime? End_Time, object Capital_ID, string Percent_Increase_premiums, string Percent_Increase, string Percent_Wage, DateTime DateTimeRegister, object PersonID, string Agent_Name,string FullNameInsured,string Percent_FireInsurance)
        {
            this.Agent_Name = Agent_Name;
            this.ID = ID;
            this.InsID = InsID;
            this.Monthly_Payment = Convert.ToDouble(Monthly_Payment);
            // Convert.ToInt16 accepts only -32768 to 32767 and throws OverflowException outside
            // that range; the result then widens into the int property. A null PaymentID or
            // Capital_ID gives 0.
            this.Term_Insurance = Convert.ToInt16(Term_Insurance);
            this.PaymentID = Convert.ToInt16(PaymentID);
            if (Start_Time.HasValue)
                ST = ConvertToPersian(Start_Time.Value);
            // The time of day is dropped here, while ST was formatted from the full value. Since
            // ST shows only the date, the two still agree.
            this.Start_Time = Start_Time.HasValue ? Start_Time.Value.Date : (DateTime?)null;
            if (End_Time.HasValue)
                ET = ConvertToPersian(End_Time.Value);
            this.End_Time = End_Time.HasValue ? End_Time.Value.Date : (DateTime?)null;
            this.Capital_ID = Convert.ToInt16(Capital_ID);
            this.Percent_Increase_premiums = Convert.ToSingle( Percent_Increase_premiums);
            this.Percent_Increase = Convert.ToSingle(Percent_Increase);
            this.Percent_Wage = Convert.ToSingle(Percent_Wage);
            // DateTimeRegister is not nullable, so RegTime is always set, and DateTime.MinValue
            // would throw ArgumentOutOfRangeException here.
            this.RegTime = ConvertToPersian(DateTimeRegister);
            this.DateTimeRegister = DateTimeRegister.Date;
            // Because this uses ToUInt16, PersonID must be from 0 to 65535. A negative or larger
            // value throws OverflowException, and null gives 0.
            this.PersonID = Convert.ToUInt16(PersonID);
            this.FullNameInsured = FullNameInsured;
            this.Percent_FireInsurance = Convert.ToSingle( Percent_FireInsurance);
        }
    }
}
