/*
 * Validates an insurance record and hands it to BimeeShodeDAL for add or edit. Validation runs
 * first, so a rejected record never reaches the data layer.
 */
using System;
using DATA;
using DAL;

namespace BIZ.Classes
{
    public static class BimeeBIZ
    {
        static void CheckBimee(BimeeShodeDATA_tb bimee)
        {
            // -1 marks an unselected choice for MokhatabID, BimeeID and StateCostID. The checks
            // run in field order and stop at the first failure.
            if (bimee.MokhatabID.Equals(-1))
                throw new ArgumentNullException("نام و نام خانوادگی", "نام و نام خانوادگی را وارد کنید.");

            // The value is not trimmed, so a policy number of only spaces passes.
            if (string.IsNullOrEmpty(bimee.BimeeShodeID))
                throw new ArgumentNullException("شماره بیمه نامه ", " شماره بیمه نامه  را وارد کنید.");

            if (bimee.BimeeID.Equals(-1))
                throw new ArgumentNullException("نوع بیمه", "نوع بیمه را وارد کنید.");

            if (bimee.StateCostID.Equals(-1))
                throw new ArgumentNullException("روش پرداخت", "روش پرداخت را وارد کنید.");

        }

        public static void AddBimee(BimeeShodeDATA_tb addbimee)
        {
            CheckBimee(addbimee);
            DAL.BimeeShodeDAL.AddBimeeShode(addbimee);
        }
        public static void EditBimee(BimeeShodeDATA_tb editBimee)
        {
            CheckBimee(editBimee);
            DAL.BimeeShodeDAL.EditBimeeShode(editBimee);
        }
    }
}
