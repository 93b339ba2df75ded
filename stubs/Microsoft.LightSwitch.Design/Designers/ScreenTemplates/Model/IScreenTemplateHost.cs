// Stand-in for the Microsoft.LightSwitch designer: the screen a template is building, as the template
// sees it. ScreenTemplateHost is the stand-in's implementation.
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Model.Storage;

namespace Microsoft.LightSwitch.Designers.ScreenTemplates.Model
{
    public interface IScreenTemplateHost
    {
        ContentItem ScreenLayoutContentItem { get; }
        ContentItem AddContentItem(ContentItem parent, string suggestedName, ContentItemKind kind);
        ScreenPropertyBase AddScreenProperty(string propertyType, string suggestedName);
        CodeLanguage ScreenCodeBehindLanguage { get; }
        void AddScreenCodeBehind(string code);
        string ScreenNamespace { get; }
        string ScreenName { get; }
    }
}
