// Stand-in for the Microsoft.LightSwitch screen model: an item of a screen's layout, with the view
// (control id) that shows it and the items under it.
using System.Collections.Generic;

namespace Microsoft.LightSwitch.Model.Storage
{
    public class ContentItem
    {
        public ContentItem(string name, ContentItemKind kind)
        {
            Name = name;
            Kind = kind;
            ChildItems = new List<ContentItem>();
        }

        public string Name { get; private set; }

        public ContentItemKind Kind { get; private set; }

        public string View { get; set; }

        public IList<ContentItem> ChildItems { get; private set; }
    }
}
