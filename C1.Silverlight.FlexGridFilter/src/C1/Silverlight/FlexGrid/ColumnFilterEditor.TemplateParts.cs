using System.Windows;
using System.Windows.Controls.Primitives;

namespace C1.Silverlight.FlexGrid
{
    public partial class ColumnFilterEditor
    {
        // a template without the button leaves its action unconnected
        void ConnectButton(string partName, RoutedEventHandler handler)
        {
            var button = GetTemplateChild(partName) as ButtonBase;
            if (button != null)
            {
                button.Click += handler;
            }
        }
    }
}
