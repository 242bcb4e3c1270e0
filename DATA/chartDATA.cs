/*
 * Holds one pie-chart slice: a numeric pieValue and a PieMember. PieMember is typed object, so any
 * label or key can be attached to it.
 */
namespace DATA {
	public class chartDATA   
	{
     public double pieValue { get; set; }

   public object PieMember {get;set;}

        public chartDATA()
        {
           
        }

        public chartDATA(double pieValue, object PieMember)
        {
            this.pieValue = pieValue;
            this.PieMember = PieMember;
        }
    }
}
