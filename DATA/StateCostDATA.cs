/*
 * Holds one StateCost entry: StatecostID, a StateTitle, a comment and a registration time. The
 * four-argument constructor assigns each one unchanged. DateTimeRegister is not nullable and
 * defaults to DateTime.MinValue.
 */
using System;

namespace DATA
{
    public class StateCostDATA   {
 
        public int StatecostID { get; set; }

        public string StateTitle { get; set; }

        public string Comment { get; set; }

        public DateTime DateTimeRegister { get; set; }

        public StateCostDATA()
        {
           
        }

        public StateCostDATA(int StatecostID, string StateTitle, string Comment,DateTime DateTimeRegister)
        {
            this.StatecostID = StatecostID;
            this.StateTitle = StateTitle;
            this.Comment = Comment;
            this.DateTimeRegister = DateTimeRegister;
        }
    }
}
