/*
 * Plain record with an integer BimeeID, a name, a comment and a registration DateTime. The
 * four-argument constructor copies each argument straight into its property, with no conversion or
 * checks.
 */
namespace DATA {
    using System;
    public class BimeeDATA   
    {

     public int BimeeID { get; set; }
    	
	public  string BimeeName { get; set; }

	public string Comment { get; set; }

	public  DateTime DateTimeRegister { get; set; }
        public BimeeDATA()
        {
           
        }

        public BimeeDATA(int BimeeID, string BimeeName, string Comment, DateTime DateTimeRegister)
        {
            this.BimeeID = BimeeID;
            this.BimeeName = BimeeName;
            this.Comment = Comment;
            this.DateTimeRegister = DateTimeRegister;
            
        }
    }
}
