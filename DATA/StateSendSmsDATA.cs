/*
 * Holds one send-state entry: StateSendSmsID, a Title, a comment and a registration time. The
 * four-argument constructor assigns each one unchanged. DateTimeRegister is not nullable and
 * defaults to DateTime.MinValue.
 */
using System;

namespace DATA
{

    public class StateSendSmsDATA
    {

        public int StateSendSmsID { get; set; }

        public string Title { get; set; }

        public string Comment { get; set; }

        public DateTime DateTimeRegister { get; set; }

        public StateSendSmsDATA()
        {
         
        }
        public StateSendSmsDATA(int StateSendSmsID, string Title, string Comment, DateTime DateTimeRegister)
        {
            this.StateSendSmsID = StateSendSmsID;
            this.Title = Title;
            this.Comment = Comment;
            this.DateTimeRegister = DateTimeRegister;
        }
    }
}
