/*
 * Pairs an SmsID with a MokhatabID, linking one SMS to one Mokhatab. It carries no other data.
 */
namespace DATA {

	public class SmsMokhatabDATA {

    public int SmsID {get;set;}

    public int MokhatabID {get;set;}

        public SmsMokhatabDATA()
        {
           
        }

        public SmsMokhatabDATA(int SmsID, int MokhatabID)
        {
            this.SmsID = SmsID;
            this.MokhatabID = MokhatabID;
        }
    }
}
