/*
 * Holds one send-type record: a numeric ID, a title, a command string and a registration time, set
 * through the properties or all at once through the four-argument constructor.
 */
using System;

namespace DATA
{
    public class TypeSendDATA
    {
        public int TypeSendID { get; set; }
        public string Titletype { get; set; }
        public string Command { get; set; }
        public DateTime DatetimeRegister { get; set; }

        public TypeSendDATA() { }

        public TypeSendDATA(int TypeSendID, string Titletype, string Command, DateTime DatetimeRegister)
        {
            this.TypeSendID = TypeSendID;
            this.Titletype = Titletype;
            this.Command = Command;
            this.DatetimeRegister = DatetimeRegister;
        }
    }
}
