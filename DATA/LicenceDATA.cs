/*
 * Holds a licence row: an ID, a trial flag and two usage counters, CountUse and CountLicenceUse.
 * They are set either singly or through the four-argument constructor.
 */
namespace  DATA {
	public class LicenceDATA   {
 
        public int ID  {get;set;}

	    public bool TypeUseTrial  {get;set;}

	    public int CountUse  {get;set;}

        public int CountLicenceUse { get; set; }
        public LicenceDATA()
        {
          
        }

        public LicenceDATA(int ID, bool TypeUseTrial, int CountUse, int CountLicenceUse)
        {
            this.ID = ID;
            this.TypeUseTrial = TypeUseTrial;
            this.CountUse = CountUse;
            this.CountLicenceUse = CountLicenceUse;
        }
    }
}
