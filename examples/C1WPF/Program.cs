/*
 * Builds a C1 tree of three top-level nodes, the first one expanded and two of them with one child
 * each, puts it in the first of two tabs, and runs it in a WPF window.
 */
using System;
using System.Windows;
using C1.WPF;

// A window with two tabs: a tree of the workshop's data, and a plain text page.
static class Program
{
    [STAThread]
    static void Main()
    {
        var tree = new C1TreeView { SelectionMode = C1SelectionMode.Extended, AllowDragDrop = true };
        var customers = new C1TreeViewItem { Header = "Customers", IsExpanded = true };
        customers.Items.Add(new C1TreeViewItem { Header = "Customer orders" });
        var articles = new C1TreeViewItem { Header = "Articles" };
        articles.Items.Add(new C1TreeViewItem { Header = "Raw-material stock" });
        tree.Items.Add(customers);
        tree.Items.Add(articles);
        tree.Items.Add(new C1TreeViewItem { Header = "Production queue" });

        // InEachTab puts a close button on every tab, but the Tree tab turns it off with
        // CanUserClose, so only the About tab can be closed.
        var tabs = new C1TabControl { TabStripPlacement = Dock.Top, TabItemClose = C1TabItemCloseOptions.InEachTab };
        tabs.Items.Add(new C1TabItem { Header = "Tree", Content = tree, CanUserClose = false });
        tabs.Items.Add(new C1TabItem { Header = "About", Content = "Drag tabs to reorder them, tree nodes to move them." });

        new Application().Run(new Window { Title = "C1.WPF example", Width = 480, Height = 320, Content = tabs });
    }
}
