/*
 * Describes a group with an ID, a title, notes and an optional registration time. The
 * four-argument constructor also fills dtr with the Persian-calendar text of that time when it has
 * a value. Through the parameterless constructor and copy, another instance's values can be moved
 * onto this one field by field.
 */
using System;

namespace DATA
{

    public class GroupDATA
    {
        /// <summary>
        /// Gives zero-padded yyyy/MM/dd HH:mm in the Persian calendar, with no time-zone
        /// conversion.
        /// </summary>
        public string ConvertToPersian(DateTime dateTime)
        {
            System.Globalization.PersianCalendar perCalendar = new System.Globalization.PersianCalendar();
            return String.Format("{0:d4}/{1:d2}/{2:d2} {3:d2}:{4:d2}", perCalendar.GetYear(dateTime),
             perCalendar.GetMonth(dateTime),
             perCalendar.GetDayOfMonth(dateTime), perCalendar.GetHour(dateTime), perCalendar.GetMinute(dateTime));
        }
        public int groupID { get; set; }


        public string titleGroup { get; set; }

        public string tozihat { get; set; }
        /// <summary>
        /// Null unless the constructor received a registration time.
        /// </summary>
        public string dtr { get; set; }
        public DateTime? DateTimeRegister { get; set; }
        public GroupDATA(int groupID, string titleGroup, string tozihat, DateTime? DateTimeRegister)
        {
            if (DateTimeRegister.HasValue)
                dtr = ConvertToPersian(DateTimeRegister.Value);

            this.groupID = groupID;
            this.titleGroup = titleGroup;
            this.tozihat = tozihat;
            this.DateTimeRegister = DateTimeRegister;
        }
        public GroupDATA()
        { }

        /// <summary>
        /// Copies the four stored properties; dtr is not recomputed and keeps its previous value.
        /// </summary>
        public void copy(GroupDATA oldGroup)
        {
            this.groupID = oldGroup.groupID;
            this.titleGroup = oldGroup.titleGroup;
            this.tozihat = oldGroup.tozihat;
            this.DateTimeRegister = oldGroup.DateTimeRegister;
        }
    }
}
