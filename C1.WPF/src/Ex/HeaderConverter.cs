using System;
using System.ComponentModel;
using System.Globalization;

namespace C1.WPF.Ex
{
    /// <summary>
    /// The default ItemConverter of a <see cref="C1.WPF.C1HierarchicalPresenter"/>: a presenter
    /// converts to the text of its header.
    /// </summary>
    internal class HeaderConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            var presenter = value as C1.WPF.C1HierarchicalPresenter;
            if (presenter != null && destinationType == typeof(string))
            {
                var text = presenter.Header as System.Windows.Controls.TextBlock;
                if (text != null)
                    return text.Text;
                return presenter.Header == null ? string.Empty : Convert.ToString(presenter.Header, culture);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
