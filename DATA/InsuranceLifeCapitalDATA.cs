/*
 * Pairs an integer Capital_ID with a Title and has only a parameterless constructor.
 */
namespace DATA
{
    public class InsuranceLifeCapitalDATA
    {
        public int Capital_ID { get; set; }
        public string Title { get; set; }

        public InsuranceLifeCapitalDATA()
        {
           
        }
    }
}
