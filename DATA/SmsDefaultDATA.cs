/*
 * Holds a default SMS with an ID, title, message and comment. It is filled by the four-argument
 * constructor or by copy from another instance.
 */
namespace DATA {

	public class SmsDefaultDATA   
	{

    public int SmsID {get;set;}

    public string Title {get;set;}

    public string Message {get;set;}
		
	  public string Comment {get;set;}
        public SmsDefaultDATA()
        {
           
        }

        public SmsDefaultDATA(int SmsID, string Title, string Message, string Comment)
        {
            this.SmsID = SmsID;
            this.Title = Title;
            this.Message = Message;
            this.Comment = Comment;
        }
        /// <summary>
        /// Overwrites all four properties from oldSms; a null oldSms throws NullReferenceException.
        /// </summary>
        public void copy(SmsDefaultDATA oldSms)
        {

            this.SmsID = oldSms.SmsID;
            this.Title = oldSms.Title;
            this.Message = oldSms.Message;
            this.Comment = oldSms.Comment;



        }

    }
}
