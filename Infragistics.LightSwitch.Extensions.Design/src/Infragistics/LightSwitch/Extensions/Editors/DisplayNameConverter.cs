/*
 * Turns a value into a label by appending a colon, formatted with the current culture; for
 * example, "Name" becomes "Name:". Null becomes an empty string, the culture argument of Convert
 * is not used, and converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Infragistics.LightSwitch.Extensions.Editors
{

    [ValueConversion(typeof(string), typeof(string))]
    public class DisplayNameConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            object returnValue = string.Empty;

            if (value != null)
            {
                returnValue = string.Format(CultureInfo.CurrentCulture, "{0}:", value);
            }

            return returnValue;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
