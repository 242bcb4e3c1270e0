/*
 * Bundles six text values into one object: BimeeShodeID, BimeeName, first and last name, Mobile
 * and Work. The six-argument constructor assigns them in that order and does no checks, so any of
 * them may be null.
 */
namespace  DATA {

	public class InsorancePersonDATA_vw  {

    public string BimeeShodeID  {get;set;}

    public string BimeeName  {get;set;}

    public string FirstName  {get;set;}
	
    public string LastName  {get;set;}

    public string Mobile  {get;set;}

    public string Work  {get;set;}
        public InsorancePersonDATA_vw()
        {
            
        }

        public InsorancePersonDATA_vw(string BimeeShodeID, string BimeeName, string FirstName , string LastName , string Mobile, string Work)
        {
            this.BimeeShodeID=BimeeShodeID;
            this.BimeeName=BimeeName;
            this.FirstName = FirstName;
            this.LastName = LastName;
            this.Mobile=Mobile;
            this.Work=Work;
        }
    }
}
