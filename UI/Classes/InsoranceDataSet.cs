using System.Data;

namespace UI.usercontrol
{
    /// <summary>
    /// دیتاست فرم پیامک های دریافتی
    /// </summary>
    public class InsoranceDataSet : DataSet
    {
        public InsoranceDataSet()
        {
            DataSetName = "InsoranceDataSet";
        }
    }
}
