/*
 * Holds one Mokhatab record: names, birthday and codeMelli as text, a nullable stateTahhol flag,
 * city, address, two phones, two mobiles, work, notes, education, a registration time and an
 * EnableSms switch. The full constructor assigns every field and adds dtr, the Persian-calendar
 * text of dateTimeRegister, when that time has a value. fullName is derived from the two name
 * fields on each read. copy moves the stored values of another instance onto this one, so an
 * existing object can take new contents in place.
 */
using System;

namespace DATA
{
    public class MokhatabDATA
    {
        /// <summary>
        /// Produces zero-padded yyyy/MM/dd HH:mm in the Persian calendar from the DateTime as
        /// given. Values below the calendar's supported range throw ArgumentOutOfRangeException.
        /// </summary>
        public string ConvertToPersian(DateTime dateTime)
        {
            System.Globalization.PersianCalendar perCalendar = new System.Globalization.PersianCalendar();
            return String.Format("{0:d4}/{1:d2}/{2:d2} {3:d2}:{4:d2}", perCalendar.GetYear(dateTime),
             perCalendar.GetMonth(dateTime),
             perCalendar.GetDayOfMonth(dateTime), perCalendar.GetHour(dateTime), perCalendar.GetMinute(dateTime));
        }
        public int mokhatabID { get; set; }


        public string firstName { get; set; }

        public string lastName { get; set; }
        /// <summary>
        /// A null name part is treated as empty, so a missing firstName yields a leading space.
        /// </summary>
        public string fullName
        {
            get { return firstName + " " + lastName; }
        }
        /// <summary>
        /// Kept as plain text; no parsing or date check is done on it.
        /// </summary>
        public string birthday { get; set; }

        public string codeMelli { get; set; }

        /// <summary>
        /// Nullable, so three states can be stored: true, false and no value.
        /// </summary>
        public bool? stateTahhol { get; set; }

        public string city { get; set; }

        public string addressHome { get; set; }

        public string telePhone1 { get; set; }

        public string telePhone2 { get; set; }

        public string mobile1 { get; set; }

        public string mobile2 { get; set; }

        public string work { get; set; }

        public string tozihat { get; set; }

        public string Education { get; set; }
        public string dtr { get; set; }
        public DateTime? dateTimeRegister { get; set; }
        public bool EnableSms { get; set; } 
        public MokhatabDATA()
        {
         
        }

        public MokhatabDATA(int mokhatabID, string firstName, string lastName, string birthday, string codeMelli, bool? stateTahhol, string city, string addressHome, string telePhone1, string telePhone2, string mobile1, string mobile2, string work, string tozihat, string Education, DateTime? dateTimeRegister , bool EnableSms)
        {
            // dtr stays null when dateTimeRegister is null, so display code must allow for a
            // missing string.
            if (dateTimeRegister.HasValue)
                dtr = ConvertToPersian(dateTimeRegister.Value);

            this.mokhatabID = mokhatabID;
            this.firstName = firstName;
            this.lastName = lastName;
            this.birthday = birthday;
            this.codeMelli = codeMelli;
            this.stateTahhol = stateTahhol;
            this.city = city;
            this.addressHome = addressHome;
            this.telePhone1 = telePhone1;
            this.telePhone2 = telePhone2;
            this.mobile1 = mobile1;
            this.mobile2 = mobile2;
            this.work = work;
            this.tozihat = tozihat;
            this.Education = Education;
            this.dateTimeRegister = dateTimeRegister;
            this.EnableSms = EnableSms;
        }

        /// <summary>
        /// Copies every settable property except dtr, which keeps its previous value; fullName
        /// follows automatically because it is computed. A null oldMokhatab throws
        /// NullReferenceException.
        /// </summary>
        public void copy(MokhatabDATA oldMokhatab)
        {
            this.mokhatabID = oldMokhatab.mokhatabID;
            this.firstName = oldMokhatab.firstName;
            this.lastName = oldMokhatab.lastName;
            this.birthday = oldMokhatab.birthday;
            this.codeMelli = oldMokhatab.codeMelli;
            this.stateTahhol = oldMokhatab.stateTahhol;
            this.city = oldMokhatab.city;
            this.addressHome = oldMokhatab.addressHome;
            this.telePhone1 = oldMokhatab.telePhone1;
            this.telePhone2 = oldMokhatab.telePhone2;
            this.mobile1 = oldMokhatab.mobile1;
            this.mobile2 = oldMokhatab.mobile2;
            this.work = oldMokhatab.work;
            this.tozihat = oldMokhatab.tozihat;
            this.Education = oldMokhatab.Education;
            this.dateTimeRegister = oldMokhatab.dateTimeRegister;
            this.EnableSms = oldMokhatab.EnableSms;
        }
    }
}
