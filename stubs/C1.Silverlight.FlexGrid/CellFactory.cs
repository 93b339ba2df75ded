// Stand-in for the grid core's ICellFactory and its default CellFactory, which build the grid's cell elements.
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace C1.Silverlight.FlexGrid
{
    public interface ICellFactory
    {
        FrameworkElement CreateCell(C1FlexGrid grid, CellType cellType, CellRange range);
        FrameworkElement CreateCellEditor(C1FlexGrid grid, CellType cellType, CellRange range);
        void DisposeCell(C1FlexGrid grid, CellType cellType, FrameworkElement cell);
    }

    public class CellFactory : ICellFactory
    {
        // a cell is a Border; a header's Border holds a Grid with the column's name
        public virtual FrameworkElement CreateCell(C1FlexGrid grid, CellType cellType, CellRange range)
        {
            var bdr = new Border
            {
                BorderBrush = grid.HeaderGridLinesBrush,
                BorderThickness = new Thickness(0, 0, 1, 1),
                Padding = new Thickness(4, 2, 4, 2)
            };
            if (cellType == CellType.ColumnHeader)
            {
                bdr.Background = grid.ColumnHeaderBackground;
                CreateColumnHeaderContent(grid, bdr, range);
            }
            else
            {
                bdr.Child = new TextBlock { Text = GetCellText(grid, range) };
            }
            return bdr;
        }

        public virtual FrameworkElement CreateCellEditor(C1FlexGrid grid, CellType cellType, CellRange range)
        {
            // Every editor here is a TextBox holding the formatted text. The library's factory
            // picks the editor by the column's type, for one a CheckBox for Boolean columns, and
            // binds it to the data.
            return new TextBox { Text = GetCellText(grid, range) };
        }

        // the default cells hold no handlers or resources to release
        public virtual void DisposeCell(C1FlexGrid grid, CellType cellType, FrameworkElement cell)
        {
        }

        public virtual void CreateColumnHeaderContent(C1FlexGrid grid, Border bdr, CellRange range)
        {
            var content = new Grid();
            var text = new TextBlock { Text = grid.Columns[range.Column].ColumnName };
            if (grid.ColumnHeaderForeground != null)
            {
                text.Foreground = grid.ColumnHeaderForeground;
            }
            content.Children.Add(text);
            bdr.Child = content;
        }

        // the sort symbol goes in the last header row
        public bool IsSortSymbolRow(C1FlexGrid grid, CellRange range)
        {
            return range.Row == grid.ColumnHeaders.Rows.Count - 1;
        }

        static string GetCellText(C1FlexGrid grid, CellRange range)
        {
            var col = grid.Columns[range.Column];
            var fmt = col.Format;
            if (string.IsNullOrEmpty(fmt) && col.Binding != null)
            {
                fmt = col.Binding.StringFormat;
            }
            var value = grid.Rows[range.Row][col];
            return string.IsNullOrEmpty(fmt)
                ? string.Format(CultureInfo.CurrentUICulture, "{0}", value)
                : string.Format(CultureInfo.CurrentUICulture, "{0:" + fmt + "}", value);
        }
    }
}
