/*
 * Pairs a ContactID with a GroupID. The two-argument constructor sets only these two, so Comment
 * stays null and DateTimeRegister stays at DateTime.MinValue.
 */
using System;

namespace DATA
{
    public class AzayeGroupDATA
    {
        public int ContactID { get; set; }
        public int GroupID { get; set; }
        public string Comment { get; set; }
        public DateTime DateTimeRegister { get; set; }
        public AzayeGroupDATA() { }
       public  AzayeGroupDATA(int ContactID, int GroupID)
        {
            this.ContactID = ContactID;
            this.GroupID = GroupID;
        }
    }
}
