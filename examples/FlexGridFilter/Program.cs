using System;
using System.Windows;
using C1.Silverlight.FlexGrid;

namespace FlexGridFilterExample
{
    public class Article
    {
        public string Name { get; set; }
        public decimal Price { get; set; }
        public int? Stock { get; set; }
    }

    // A grid of articles; each column header gets the filter glyph that opens the filter editor.
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var flex = new C1FlexGrid();
            flex.ItemsSource = new[]
            {
                new Article { Name = "Anchor bolt", Price = 0.40m, Stock = 1200 },
                new Article { Name = "Gasket", Price = 2.15m, Stock = null },
                new Article { Name = "Gear wheel", Price = 18.90m, Stock = 35 }
            };
            flex.EnableFiltering(true);
            // the same as choosing "Is greater than" 1 in the Price column's editor
            var price = flex.Columns["Price"].GetColumnFilter();
            price.ConditionFilter.Condition1.Operator = ConditionOperator.IsGreaterThan;
            price.ConditionFilter.Condition1.Parameter = 1m;
            C1FlexGridFilterService.GetFlexGridFilter(flex).Apply();
            new Application().Run(new Window { Title = "Articles", Content = flex, Width = 480, Height = 240 });
        }
    }
}
