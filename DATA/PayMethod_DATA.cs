/*
 * Pairs an integer PaymentID with its Title.
 */
namespace DATA {

	public class PayMethod_DATA {

    public int PaymentID  {get;set;}
	
   public string Title  {get;set;}


    public PayMethod_DATA()
        {
           
        }
	}
}
