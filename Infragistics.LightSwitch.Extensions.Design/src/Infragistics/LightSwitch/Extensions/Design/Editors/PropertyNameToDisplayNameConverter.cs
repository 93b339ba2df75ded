/*
 * Maps a property name to a localized display name from the module resources by testing for
 * substrings. Any other value, including non-strings and null, becomes an empty string, and
 * converting back is not supported.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using Infragistics.LightSwitch.Extensions.Resources;

namespace Infragistics.LightSwitch.Extensions.Design.Editors
{
    [ValueConversion(typeof(string), typeof(string))]
    public class PropertyNameToDisplayNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // This test must come first, since "Sql DataMapping String" also contains "DataMapping
            // String" and would otherwise get the plain display name.
            if (value is string && value.ToString().Contains("Sql DataMapping String"))
                return ModuleResources.XamMapControl_SqlDataMappingString_DisplayName;
            
            if (value is string && value.ToString().Contains("DataMapping String"))
                return ModuleResources.XamMapControl_DataMappingString_DisplayName;
            
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
