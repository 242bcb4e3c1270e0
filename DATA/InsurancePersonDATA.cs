/*
 * Links a PersonID to an InsuranceID through ID, InsID and a registration time. All properties are
 * set one by one.
 */
using System;

namespace DATA
{
    public class InsurancePersonDATA
    {
        public long ID { get; set; }
        public string InsID { get; set; }
        public DateTime DateTimeRegister { get; set; }
        public int PersonID { get; set; }
        public int InsuranceID { get; set; }
        public InsurancePersonDATA()
        {
          
        }
    }
}
