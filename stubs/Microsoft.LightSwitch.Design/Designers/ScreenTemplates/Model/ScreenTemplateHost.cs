// Stand-in for the Microsoft.LightSwitch designer's screen-template host: keeps the screen a template
// builds (its layout, properties and code-behind) for the screen name, namespace and language its
// caller sets.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Model.Storage;

namespace Microsoft.LightSwitch.Designers.ScreenTemplates.Model
{
    public class ScreenTemplateHost : IScreenTemplateHost
    {
        private readonly StringBuilder codeBehind = new StringBuilder();

        public ScreenTemplateHost(string screenName, string screenNamespace, CodeLanguage language)
        {
            ScreenName = screenName;
            ScreenNamespace = screenNamespace;
            ScreenCodeBehindLanguage = language;
            ScreenLayoutContentItem = new ContentItem(screenName, ContentItemKind.Screen);
            ScreenProperties = new List<ScreenPropertyBase>();
        }

        public string ScreenName { get; private set; }

        public string ScreenNamespace { get; private set; }

        public CodeLanguage ScreenCodeBehindLanguage { get; private set; }

        public ContentItem ScreenLayoutContentItem { get; private set; }

        public IList<ScreenPropertyBase> ScreenProperties { get; private set; }

        public string ScreenCodeBehind { get { return codeBehind.ToString(); } }

        public ContentItem AddContentItem(ContentItem parent, string suggestedName, ContentItemKind kind)
        {
            ContentItem item = new ContentItem(suggestedName, kind);
            parent.ChildItems.Add(item);
            return item;
        }

        // A name already taken (in any case, as VB compares names) gets the first free number appended.
        public ScreenPropertyBase AddScreenProperty(string propertyType, string suggestedName)
        {
            string name = suggestedName;
            for (int i = 1; ScreenProperties.Any(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)); i++)
                name = suggestedName + i;
            ScreenPropertyBase property = new ScreenPropertyBase(name, propertyType);
            ScreenProperties.Add(property);
            return property;
        }

        public void AddScreenCodeBehind(string code)
        {
            codeBehind.Append(code);
        }
    }
}
