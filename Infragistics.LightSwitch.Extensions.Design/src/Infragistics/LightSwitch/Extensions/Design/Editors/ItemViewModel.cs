/*
 * One Field/Value pair of a data-mapping string. Each setter stores the value and raises a change
 * notification, even when the value is unchanged. A NotifiableCollection that holds the item
 * re-raises that notification as ItemChanged.
 */
namespace Infragistics.LightSwitch.Extensions.Design.Editors
{
    internal class ItemViewModel : BaseViewModel
    {
        #region Private Members

        private string _field;
        private string _value;

        #endregion // Private Members

        #region Public Properties

        public string Field
        {
            get { return _field; }
            set 
            {
                _field = value;
                OnPropertyChanged("Field");
            }
        }

        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                OnPropertyChanged("Value");
            }
        }

        #endregion // Public Properties
    }
}
