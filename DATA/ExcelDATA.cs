/*
 * Holds one row of values, an ID, two dates, an agent name and a wage, all as strings, plus an
 * integer RowID.
 */
namespace DATA {

	public class ExcelDATA   {

    public string insuranceLif_ID_Exc { get; set; }
    public string Maturity_Date_Exc { get; set; }
    public string Receipt_Date_Exc { get; set; }
	public string Agent_Name  {get;set;}
    public string Wage { get; set; }
    public int   RowID {get;set;}
	
   }
}
