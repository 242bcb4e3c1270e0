/*
 * Validates appointment records before passing them to AppointmentDAL. Add and edit both run
 * IsValid first, so an invalid record throws ArgumentNullException and never reaches the data
 * layer, while removal passes the id straight through.
 */
using System;
using DAL;
using DATA;
namespace BIZ
{
    public static class AppointmentBIZ
    {
        static void IsValid(Rem_Appointment_tb app)
        {
            {
                if (app.AppID == null)
                    throw new ArgumentNullException("شناسه یادآور", "شناسه یادآور نباید خالی باشد.");
                
                // Title is trimmed before the check, so a title made only of spaces is rejected as
                // empty.
                if (String.IsNullOrEmpty(app.Title.Trim()))
                    throw new ArgumentNullException("عنوان یادآور","عنوان یادآور نباید خالی باشد.");
            }
        }
        public static void AddAppointment(Rem_Appointment_tb appointment)
        {
            IsValid(appointment);
            //dal add
            AppointmentDAL.AddAppointment(appointment);
        }

        public static void EditAppointment(Rem_Appointment_tb appointment)
        {
            IsValid(appointment);
            //dal edit
            AppointmentDAL.EditAppointment(appointment);
        }

        public static void RemoveAppointment(Guid id)
        {

            AppointmentDAL.RemoveAppointment(id);
            //DAL remove

        }
    }
}
