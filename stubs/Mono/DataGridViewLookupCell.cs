// Mono's DataGridViewComboBoxCell shows the stored value (an id) instead of its DisplayMember.
// Combo-box columns of the screens use this cell, which looks the shown text up in the column's
// DataSource by ValueMember, as the .NET cell does.
using System.Collections;
using System.ComponentModel;

namespace System.Windows.Forms
{
    public class DataGridViewLookupCell : DataGridViewComboBoxCell
    {
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
            TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            DataGridViewComboBoxColumn column = OwningColumn as DataGridViewComboBoxColumn;
            IEnumerable items = (DataSource ?? (column == null ? null : column.DataSource)) as IEnumerable;
            string valueMember = string.IsNullOrEmpty(ValueMember) && column != null ? column.ValueMember : ValueMember;
            string displayMember = string.IsNullOrEmpty(DisplayMember) && column != null ? column.DisplayMember : DisplayMember;
            if (items != null && value != null && !string.IsNullOrEmpty(valueMember) && !string.IsNullOrEmpty(displayMember))
                foreach (object item in items)
                {
                    PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(item);
                    PropertyDescriptor key = properties.Find(valueMember, true), text = properties.Find(displayMember, true);
                    if (key != null && text != null && Convert.ToString(key.GetValue(item)) == Convert.ToString(value))
                        return Convert.ToString(text.GetValue(item));
                }
            return base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        }
    }
}
