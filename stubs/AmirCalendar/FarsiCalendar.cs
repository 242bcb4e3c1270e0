// Stand-in for the AmirCalendar Persian date-picker control library (not available here):
// a text box that shows the selected Persian date (yyyy/MM/dd) and exposes it as Value.FarsiSelectedDate.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace AmirCalendar
{
    public class FarsiCalendar : TextBox
    {
        private readonly FarsiDate value;

        public FarsiCalendar()
        {
            value = new FarsiDate(this);
            RightToLeft = RightToLeft.No;
            PersianCalendar pc = new PersianCalendar();
            DateTime now = DateTime.Now;
            Text = string.Format("{0:d4}/{1:d2}/{2:d2}", pc.GetYear(now), pc.GetMonth(now), pc.GetDayOfMonth(now));
        }

        public FarsiDate Value
        {
            get { return value; }
        }
    }

    public class FarsiDate
    {
        private readonly FarsiCalendar owner;

        public FarsiDate(FarsiCalendar owner)
        {
            this.owner = owner;
        }

        public string FarsiSelectedDate
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }
}
