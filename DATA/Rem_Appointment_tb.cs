/*
 * Holds one appointment entry: a Guid key, title, start and end times, a recurrence rule string,
 * an optional request link made of RequestType and RequestID, a description, a status, dismissed
 * and snoozed state, a PersonID, a registration time and an optional numeric ID. Values are stored
 * exactly as passed. No dates are converted or validated, so EndDate is not checked against
 * StartDate. copy overwrites every property of this instance with those of another.
 */
using System;

namespace DATA
{

    public class Rem_Appointment_tb
    {

        public Guid AppID { get; set; }

        public string Title { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string RecurrenceRule { get; set; }

        public string RequestType { get; set; }

        /// <summary>
        /// Nullable, so an entry can carry a RequestType with no RequestID, or no request link at
        /// all.
        /// </summary>
        public long? RequestID { get; set; }

        public string Description { get; set; }

        public int StatusID { get; set; }

        public bool Dismissed { get; set; }

        /// <summary>
        /// Snoozed is held as a string, not as a bool or a time, and is passed through unchanged.
        /// </summary>
        public string Snoozed { get; set; }

        public int PersonID { get; set; }

        public DateTime DateRegister { get; set; }

        /// <summary>
        /// Nullable, unlike AppID, so an entry can exist with no numeric ID.
        /// </summary>
        public long? ID { get; set; }


        public Rem_Appointment_tb()
        {

        }

        public Rem_Appointment_tb(Guid AppID, string Title, DateTime StartDate, DateTime EndDate, string RecurrenceRule, string RequestType, long? RequestID, string Description, int StatusID, bool Dismissed, string Snoozed, int PersonID, DateTime DateRegister, long? ID)
        {

            this.AppID = AppID;
            this.Title = Title;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
            this.RecurrenceRule = RecurrenceRule;
            this.RequestType = RequestType;
            this.RequestID = RequestID;
            this.Description = Description;
            this.StatusID = StatusID;
            this.Dismissed = Dismissed;
            this.Snoozed = Snoozed;
            this.PersonID = PersonID;
            this.DateRegister = DateRegister;
            this.ID = ID;



        }

        /// <summary>
        /// Assigns all fourteen properties. The Guid is copied by value and strings are immutable,
        /// so the two objects share no mutable state. A null oldReminder throws
        /// NullReferenceException.
        /// </summary>
        public void copy(Rem_Appointment_tb oldReminder)
        {

            this.AppID = oldReminder.AppID;
            this.Title = oldReminder.Title;
            this.StartDate = oldReminder.StartDate;
            this.EndDate = oldReminder.EndDate;
            this.RecurrenceRule = oldReminder.RecurrenceRule;
            this.RequestType = oldReminder.RequestType;
            this.RequestID = oldReminder.RequestID;
            this.Description = oldReminder.Description;
            this.StatusID = oldReminder.StatusID;
            this.Dismissed = oldReminder.Dismissed;
            this.Snoozed = oldReminder.Snoozed;
            this.PersonID = oldReminder.PersonID;
            this.DateRegister = oldReminder.DateRegister;
            this.ID = oldReminder.ID;
        }
    }
}
