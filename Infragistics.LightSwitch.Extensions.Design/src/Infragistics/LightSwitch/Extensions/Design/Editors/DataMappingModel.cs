/*
 * Holds the data-mapping text as a WPF dependency property and re-raises each change of it as a
 * property-change notification of the base view model. Bindings that rely on either mechanism
 * therefore see the update.
 */
using System.Windows;

namespace Infragistics.LightSwitch.Extensions.Design.Editors
{
    internal class DataMappingModel : BaseViewModel
    {
        public static readonly DependencyProperty DataMappingProperty = DependencyProperty.Register("DataMapping", typeof(string), typeof(DataMappingModel), new PropertyMetadata(OnDataMappingChanged));

        public DataMappingModel()
        {
        }

        public string DataMapping
        {
            get { return (string)GetValue(DataMappingProperty); }
            set { SetValue(DataMappingProperty, value); }
        }

        /// <summary>
        /// Runs after every change of the dependency property, including the writes made by
        /// StringToDataMappingConverter when a row is edited. Values of any other owner type are
        /// ignored.
        /// </summary>
        private static void OnDataMappingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var model = d as DataMappingModel;

            if (model != null)
                model.OnPropertyChanged("DataMapping");
        }
    }
}
