/*
 * Converts a mapping string such as "Name=A; Value=B" into an editable collection of Field/Value
 * rows, and back again. Convert remembers the DataMappingModel passed as the converter parameter
 * and listens to the new collection's ItemChanged. An edit to any row then rebuilds the string
 * through ConvertBack and writes it into DataMapping.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace Infragistics.LightSwitch.Extensions.Design.Editors
{
    [ValueConversion(typeof(string), typeof(NotifiableCollection<ItemViewModel>))]
    internal class StringToDataMappingConverter : IValueConverter
    {
        /// <summary>
        /// Shared by all conversions of one converter instance. A later Convert without a parameter
        /// keeps the earlier model, and a parameter of another type resets it to null.
        /// </summary>
        private DataMappingModel Parameter;

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Return null while there is no data.
            if (value == null)
                return null;

            if (parameter != null)
                Parameter = parameter as DataMappingModel;

            var result = new NotifiableCollection<ItemViewModel>();
            result.ItemChanged -= ResultItemChanged;
            result.ItemChanged += ResultItemChanged;
            // Example: "Name=City; Value=Pop" gives rows Name/City and Value/Pop after Trim. Only
            // the whole entry is trimmed, so "Name = City" gives Field "Name ", which
            // ConvertBack's exact match will not find.
            string[] items = value.ToString().Split(new[] {';'});

            if (items == null || items.Length == 0)
                return result;

            foreach (string item in items)
            {
              // An entry without '=' throws on pro[1] and is skipped. Only the first '=' splits,
              // so "A=b=c" gives Field A and Value b=c.
              try
              {
                string[] pro = item.Trim().Split(new[] {'='}, 2);
                result.Add(new ItemViewModel { Field = pro[0], Value = pro[1] });
              }
              catch
              {
              }
            }

            return result;
        }

        private void ResultItemChanged(object sender, NotifyCollectionChangeEventArgs e)
        {
            var model = sender as NotifiableCollection<ItemViewModel>;
            
            if (model != null && Parameter != null)
            {
                Parameter.DataMapping = ConvertBack(model, null, null, null).ToString();
            }
        }

        /// <summary>
        /// Writes the fields in the fixed order Name, Value, Caption, ToolTip, Data, joined by ";
        /// ", and uses the first row for each field. Any other field is dropped. Example: rows
        /// Value/2 and Name/A give "Name=A; Value=2". Without a Name row, the result starts with ";
        /// ".
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string convertString = string.Empty;
            var collection = value as NotifiableCollection<ItemViewModel>;

            if (value != null && collection != null)
            {
                // The comparison is case-sensitive. A field with no row is left out.
                var item = collection.Where(x => x.Field.Equals("Name")).FirstOrDefault();
                
                if (item != null)
                    convertString += item.Field + "=" + item.Value;
                
                item = collection.Where(x => x.Field.Equals("Value")).FirstOrDefault();
                
                if (item != null)
                    convertString += "; " + item.Field + "=" + item.Value;
                
                item = collection.Where(x => x.Field.Equals("Caption")).FirstOrDefault();
                
                if (item != null)
                    convertString += "; " + item.Field + "=" + item.Value;
                
                item = collection.Where(x => x.Field.Equals("ToolTip")).FirstOrDefault();
                
                if (item != null)
                    convertString += "; " + item.Field + "=" + item.Value;

                try
                {
                    // This field is optional.
                    item = collection.Where(x => x.Field.Equals("Data")).First();
                    
                    if (item != null)
                        convertString += "; " + item.Field + "=" + item.Value;
                }
                catch { }

                return convertString;
            }
          
            return null;
        }
    }
}
