/*
 * An observable collection that also relays the property changes of its items. Inserting or
 * replacing an item hooks its PropertyChanged, and removing or clearing unhooks it. A hooked
 * change is re-raised as ItemChanged, carrying the item's current index and the property name.
 * StringToDataMappingConverter listens to ItemChanged to rebuild the mapping string.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Infragistics.LightSwitch.Extensions.Design.Editors
{
    public class NotifyCollectionChangeEventArgs : PropertyChangedEventArgs
    {
        #region Properties

        public int Index { get; set; }

        #endregion // Properties

        #region Constructor

        public NotifyCollectionChangeEventArgs(int index, string propertyName) :
            base(propertyName)
        {
            this.Index = index;
        }

        #endregion // Constructor
    }

    public class NotifiableCollection<T> : ObservableCollection<T> where T : class, INotifyPropertyChanged
    {
        #region Events

        public event EventHandler<NotifyCollectionChangeEventArgs> ItemChanged;

        #endregion // Events

        #region Override

        /// <summary>
        /// Unhooks every item while Items still holds them, because after the base clear they can
        /// no longer be reached.
        /// </summary>
        protected override void ClearItems()
        {
            foreach (T t in Items)
            {
                t.PropertyChanged -= ItemPropertyChanged;
            }
            base.ClearItems();
        }

        public void RaiseCollectionChanged()
        {
        }

        /// <summary>
        /// The old item is unhooked before the swap and the new one hooked after it, so only the
        /// item now stored at that index reports changes.
        /// </summary>
        protected override void SetItem(int index, T item)
        {
            Items[index].PropertyChanged -= ItemPropertyChanged;
            base.SetItem(index, item);
            Items[index].PropertyChanged += ItemPropertyChanged;
        }

        protected override void RemoveItem(int index)
        {
            Items[index].PropertyChanged -= ItemPropertyChanged;
            base.RemoveItem(index);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.PropertyChanged += ItemPropertyChanged;
        }

        #endregion // Override

        #region Methods
        
        private void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var item = sender as T;
            // IndexOf returns the first matching position. An instance inserted twice is hooked
            // twice, so one change raises ItemChanged twice, each time with its first index.
            OnItemChanged(IndexOf(item), e.PropertyName);
        }

        private void OnItemChanged(int index, string propertyName)
        {
            if (ItemChanged != null)
                ItemChanged(this, new NotifyCollectionChangeEventArgs(index, propertyName));
        }

        #endregion
    }
}
