/*
 * Holds a log entry: a file path and name, a time, and four record counters for all, error,
 * updated and failed records. The eight-argument constructor also fills logTimeString with the
 * Persian-calendar text of logTime; the parameterless one leaves it null.
 */
using System;

namespace DATA
{

    public class LogDATA
    {

        /// <summary>
        /// Formats yyyy/MM/dd-HH:mm in the Persian calendar. Date and time are joined with a hyphen
        /// rather than the space used by the other classes' helpers.
        /// </summary>
        public string ConvertToPersian(DateTime dateTime)
        {
            System.Globalization.PersianCalendar perCalendar = new System.Globalization.PersianCalendar();
            return String.Format("{0:d4}/{1:d2}/{2:d2}-{3:d2}:{4:d2}", perCalendar.GetYear(dateTime),
             perCalendar.GetMonth(dateTime),
             perCalendar.GetDayOfMonth(dateTime), perCalendar.GetHour(dateTime), perCalendar.GetMinute(dateTime));
        }
        public int logID { get; set; }

        public DateTime logTime { get; set; }

        /// <summary>
        /// Set only by the eight-argument constructor. Changing logTime afterwards does not update
        /// this text.
        /// </summary>
        public string logTimeString { get; set; }

        public string filePathLog { get; set; }

        public string fileName { get; set; }


        public int allRecords { get; set; }

        public int errorRecords { get; set; }

        public int updatedRecords { get; set; }

        public int failedRecords { get; set; }

        public LogDATA()
        {

        }

        public LogDATA(int logID, DateTime logTime, string filePathLog, string fileName, int allRecords, int errorRecords, int updatedRecords, int failedRecords)
        {
            this.logID = logID;
            this.logTime = logTime;
            this.logTimeString = ConvertToPersian(logTime);
            this.filePathLog = filePathLog;
            this.fileName = fileName;
            this.allRecords = allRecords;
            this.errorRecords = errorRecords;
            this.updatedRecords = updatedRecords;
            this.failedRecords = failedRecords;
        }
    }
}
