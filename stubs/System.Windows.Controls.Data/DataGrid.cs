// Stand-in for the Silverlight DataGrid (System.Windows.Controls.Data) and the System.Windows pieces
// 009's DocumentiListDetail receives with it: the grid's columns, named elements and edit events,
// and an element's LostFocus. No UI is built here; events fire only when the grid is told to.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace System.Windows
{
    public class RoutedEventArgs : EventArgs
    {
    }

    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class FrameworkElement
    {
        private readonly Dictionary<string, object> _names = new Dictionary<string, object>();

        public string Name { get; set; }

        public event RoutedEventHandler LostFocus;

        public object FindName(string name)
        {
            object element;
            return _names.TryGetValue(name, out element) ? element : null;
        }

        public void RegisterName(string name, object element)
        {
            _names[name] = element;
        }

        public void OnLostFocus()
        {
            if (LostFocus != null)
            {
                LostFocus(this, new RoutedEventArgs());
            }
        }
    }
}

namespace System.Windows.Controls
{
    public class DataGridColumn
    {
        public object Header { get; set; }
    }

    public class DataGridRow : FrameworkElement
    {
    }

    public class DataGridCellEditEndedEventArgs : EventArgs
    {
        public DataGridCellEditEndedEventArgs(DataGridColumn column, DataGridRow row)
        {
            Column = column;
            Row = row;
        }

        public DataGridColumn Column { get; private set; }

        public DataGridRow Row { get; private set; }
    }

    public class DataGridCellEditEndingEventArgs : EventArgs
    {
        public DataGridCellEditEndingEventArgs(DataGridColumn column, DataGridRow row, FrameworkElement editingElement)
        {
            Column = column;
            Row = row;
            EditingElement = editingElement;
        }

        public DataGridColumn Column { get; private set; }

        public DataGridRow Row { get; private set; }

        public FrameworkElement EditingElement { get; private set; }

        public bool Cancel { get; set; }
    }

    public class DataGrid : FrameworkElement
    {
        private readonly ObservableCollection<DataGridColumn> _columns = new ObservableCollection<DataGridColumn>();

        public ObservableCollection<DataGridColumn> Columns { get { return _columns; } }

        public event EventHandler<DataGridCellEditEndedEventArgs> CellEditEnded;

        public event EventHandler<DataGridCellEditEndingEventArgs> CellEditEnding;

        public event EventHandler<EventArgs> CurrentCellChanged;

        /// <summary>Ends an edit of a cell: CellEditEnding fires before the commit, CellEditEnded after.</summary>
        public void EndEdit(DataGridColumn column, DataGridRow row, FrameworkElement editingElement)
        {
            DataGridCellEditEndingEventArgs ending = new DataGridCellEditEndingEventArgs(column, row, editingElement);
            if (CellEditEnding != null)
            {
                CellEditEnding(this, ending);
            }
            if (!ending.Cancel && CellEditEnded != null)
            {
                CellEditEnded(this, new DataGridCellEditEndedEventArgs(column, row));
            }
        }

        public void OnCurrentCellChanged()
        {
            if (CurrentCellChanged != null)
            {
                CurrentCellChanged(this, EventArgs.Empty);
            }
        }
    }
}
