using System.Windows;

namespace Infragistics.LightSwitch.Extensions.Design.Editors
{
    /// <summary>
    /// Provides a dependency object view model for a windows control.
    /// </summary>
    public abstract class BaseViewModel : DependencyObject, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Fired when a property value of the view model has been changed.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">the name of the changed property</param>
        public void OnPropertyChanged(string propertyName)
        {
            // The event is null while nobody has subscribed, so raising it without this check
            // would throw a NullReferenceException.
            if (this.PropertyChanged != null)
            {
                // The view model itself is passed as sender.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
    }
}
