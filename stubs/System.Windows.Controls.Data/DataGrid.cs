// Stand-in for the Silverlight DataGrid (System.Windows.Controls.Data) and the System.Windows pieces
// 009's DocumentiListDetail receives with it: the grid's columns, named elements and edit events,
// and an element's LostFocus. No UI is built here, so nothing focuses or edits a cell by itself.
using System;
using System.Collections.ObjectModel;

namespace System.Windows
{
    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class FrameworkElement
    {
        public event RoutedEventHandler LostFocus;

        /// <summary>No element is built here, so no name is found.</summary>
        public object FindName(string name)
        {
            return null;
        }
    }
}

namespace System.Windows.Controls
{
    public class DataGridColumn
    {
    }

    public class DataGridRow : FrameworkElement
    {
    }

    public class DataGridCellEditEndedEventArgs : EventArgs
    {
        public DataGridCellEditEndedEventArgs(DataGridRow row)
        {
            Row = row;
        }

        public DataGridRow Row { get; private set; }
    }

    public class DataGridCellEditEndingEventArgs : EventArgs
    {
        public DataGridCellEditEndingEventArgs(DataGridRow row, FrameworkElement editingElement)
        {
            Row = row;
            EditingElement = editingElement;
        }

        public DataGridRow Row { get; private set; }

        public FrameworkElement EditingElement { get; private set; }
    }

    public class DataGrid : FrameworkElement
    {
        private readonly ObservableCollection<DataGridColumn> _columns = new ObservableCollection<DataGridColumn>();

        public ObservableCollection<DataGridColumn> Columns { get { return _columns; } }

        public event EventHandler<DataGridCellEditEndedEventArgs> CellEditEnded;

        public event EventHandler<DataGridCellEditEndingEventArgs> CellEditEnding;

        public event EventHandler<EventArgs> CurrentCellChanged;
    }
}
