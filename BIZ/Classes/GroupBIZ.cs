/*
 * Rejects a group whose titleGroup is null or empty by throwing ArgumentNullException, and applies
 * the same check to adding and editing.
 */
using System;
using DATA;
using DAL;


namespace BIZ.Classes
{
    public static class GroupBIZ
    {
        static void CheckGroup(GroupDATA chkgroup)
        {
            // The title is not trimmed, so a title of spaces alone passes.
            if (string.IsNullOrEmpty(chkgroup.titleGroup))
                throw new ArgumentNullException("نام گروه", "نام گروه را وارد کنید.");

            
        }
       
        public static void Addgroup(GroupDATA addgroup)
        {
            
            CheckGroup(addgroup);
        }
        public static void EditGroup(GroupDATA editgroup)
        {
            CheckGroup(editgroup);
        }
    }
}
