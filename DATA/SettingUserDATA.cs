/*
 * Holds one permission entry for a form: a SetID, the form name in NameForm, and two flags for
 * show and update permission. They are set singly or through the four-argument constructor.
 */
namespace DATA {
	public class SettingUserDATA   {
     public int  SetID {get;set;}

	public string NameForm { get; set; }

	public bool ShowPermission { get; set; }

        public bool UpdatePermission { get; set; }

        public SettingUserDATA()
        {
            
        }

        public SettingUserDATA(int SetID, string NameForm , bool ShowPermission, bool UpdatePermission)
        {
            this.SetID = SetID;
            this.NameForm = NameForm;
            this.ShowPermission = ShowPermission;
            this.UpdatePermission = UpdatePermission;
        }
    }
}
