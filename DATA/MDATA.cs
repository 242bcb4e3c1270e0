/*
 * Combines the fields for one person and their Bimee link into a single flat object. These are
 * MokhatabID, BimeeShodeID, the names, BimeeID and BimeeName, MoneyCost as text, CodeMelli, Work,
 * Mobile, notes and StateCostID.
 */
namespace DATA {
	public class MDATA   
	{
         public int MokhatabID  {get;set;}
        
		 public string BimeeShodeID  {get;set;}
        
		 public string FirstName { get; set; }

         public string LastName { get; set; }
        /// <summary>
        /// Computed on each read. A null name part concatenates as empty, so a missing FirstName
        /// gives a leading space.
        /// </summary>
        public string FullName
        {
            get { return FirstName + " " + LastName; }
        }
		 
         public int BimeeID  {get;set;}
        
		 public string BimeeName  {get;set;}


		public string MoneyCost  {get;set;}

        public string CodeMelli { get; set; }

        public string Work { get; set; }

        public string Mobile { get; set; }

        public string Tozihat { get; set; }

        public int StateCostID { get; set;}

        public MDATA()
        {
          
        }

        /// <summary>
        /// BimeeName and StateCostID are not among the parameters, so they stay null and 0 until
        /// they are set separately.
        /// </summary>
        public MDATA(int MokhatabID, string BimeeShodeID, string FirstName, string LastName, string MoneyCost, int BimeeID, string CodeMelli, string Work, string Mobile, string Tozihat)
        {
            this.MokhatabID = MokhatabID;
            this.BimeeShodeID = BimeeShodeID;
            this.FirstName = FirstName;
            this.LastName = LastName;
            this.BimeeID = BimeeID;
            this.MoneyCost = MoneyCost;
            this.CodeMelli = CodeMelli;
            this.Work = Work;
            this.Tozihat = Tozihat;
            this.Mobile = Mobile;
           
        }
    }
}
