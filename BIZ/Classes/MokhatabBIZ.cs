/*
 * Validates a contact record and passes it to MokhatabDAL for add or edit, so each save first
 * needs a first name, a last name and a first mobile number.
 */
using System;
using DATA;
using DAL;

namespace BIZ.Classes
{
    public static class MokhatabBIZ
    {
        static void CheckMokhatab(MokhatabDATA mokhatab)
        {
            // The checks run in this order and the first empty field throws. None of them trims,
            // so values made only of whitespace pass.
            if (string.IsNullOrEmpty(mokhatab.firstName))
                throw new ArgumentNullException("نام", "نام مخاطب را وارد کنید.");

            if (string.IsNullOrEmpty(mokhatab.lastName))
                throw new ArgumentNullException("نام خانوادگی", "نام خانوادگی مخاطب را وارد کنید.");
            
            if (string.IsNullOrEmpty(mokhatab.mobile1))
                throw new ArgumentNullException("موبایل1", " موبایل را وارد کنید.");

        }

        public static void AddMokhatab(MokhatabDATA mokhatab)
        {
            CheckMokhatab(mokhatab);
            DAL.MokhatabDAL.AddMokhatab(mokhatab);
        }
        public static void EditMokhatab(MokhatabDATA editmokhatab) {
            CheckMokhatab(editmokhatab);
            DAL.MokhatabDAL.EditMokhatab(editmokhatab);
            
         }
    }
}
