using System.Collections.Generic;

namespace UI.usercontrol
{
    /// <summary>
    /// The SMS read from the modem by clsSMS.ReadSMS.
    /// </summary>
    public class ShortMessageCollection : List<ShortMessage>
    {
    }
}
