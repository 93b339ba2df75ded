// Stand-in for the grid core's CellRange and CellType: a cell's coordinates and the kind of panel it is in.
namespace C1.Silverlight.FlexGrid
{
    public struct CellRange
    {
        public CellRange(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; private set; }
        public int Column { get; private set; }
    }

    public enum CellType
    {
        Cell,
        ColumnHeader
    }
}
