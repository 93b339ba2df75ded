/*
 * Extension methods that turn filtering on or off for a grid and find a column's filter. Both use
 * the filter object that the filter service stores for each grid.
 */
using C1.Silverlight.FlexGrid;
using System.Windows;

namespace C1.Silverlight.FlexGrid
{
    public static class FilterExtensionMethods
    {
        public static void EnableFiltering(this C1FlexGrid flex, bool enable)
        {
            C1FlexGridFilter gridFilter = C1FlexGridFilterService.GetFlexGridFilter(flex);
            // Enabling again keeps the filter already attached instead of replacing it. Disabling
            // when no filter is attached does nothing.
            if (enable && gridFilter == null)
            {
                gridFilter = new C1FlexGridFilter();
                C1FlexGridFilterService.SetFlexGridFilter(flex, gridFilter);
            }
            else if (!enable && gridFilter != null)
            {
                C1FlexGridFilterService.SetFlexGridFilter(flex, null);
            }
        }

        public static ColumnFilter GetColumnFilter(this Column column)
        {
            C1FlexGridFilter gridFilter = C1FlexGridFilterService.GetFlexGridFilter(column.Grid);
            // Columns on grids without filtering get null, so callers must check the result.
            if (gridFilter == null)
                return null;
            return gridFilter.GetColumnFilter(column);
        }
    }
}
