/*
 * Checks a group-membership record, where -1 in ContactID or GroupID marks an id that was never
 * set. The first such field found throws ArgumentNullException, and ContactID is checked before
 * GroupID.
 */
using System;
using DATA;
using DAL;

namespace BIZ.Classes
{
    public static class AzayeGroupBIZ
    {
        static void CheckAzayeGroup(AzayeGroupDATA azayegroup)
        {
            if (azayegroup.ContactID == -1)
                throw new ArgumentNullException("شماره مخاطب", "(2)شماره مخاطب");

            if (azayegroup.GroupID == -1)
                throw new ArgumentNullException("شماره گروه", "(3)شماره گروه");
        }

        public static void AddAzayeGroup(AzayeGroupDATA addazayegroup)
        {
            CheckAzayeGroup(addazayegroup);
        }

        public static void EditAzayeGroup(AzayeGroupDATA editazayegroup)
        {
        }


    }
}
