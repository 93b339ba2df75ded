/*
 * Keeps a text box in step with the DataMappingModel held in this control's resources: when the
 * model reports a DataMapping change, the box shows the new value and focus passes through it to
 * the mapping list.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.LightSwitch.Extensions.Design.Editors
{
    public partial class DataMappingSelector : UserControl
    {
        public DataMappingSelector()
        {
            // This runs first because it loads the resources, so the DataMappingModel lookup on
            // the next line finds an instance to subscribe to.
            InitializeComponent();
            ((DataMappingModel)Resources["DataMappingModel"]).PropertyChanged += DataMappingModel_PropertyChanged;
        }

        void DataMappingModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("DataMapping"))
            {
                DataMappingModel model = sender as DataMappingModel;
                if (model != null)
                {
                    this.txtValue.Text = model.DataMapping;
                    this.txtValue.Focus();
                    this.mappingList.Focus();
                }
            }
        }
    }
}
