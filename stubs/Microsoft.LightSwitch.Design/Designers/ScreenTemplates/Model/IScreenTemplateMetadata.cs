// Stand-in for the Microsoft.LightSwitch designer: what the Add New Screen dialog shows of a template.
using System;

namespace Microsoft.LightSwitch.Designers.ScreenTemplates.Model
{
    public interface IScreenTemplateMetadata
    {
        string Description { get; }
        string DisplayName { get; }
        Uri PreviewImage { get; }
        RootDataSourceType RootDataSource { get; }
        string ScreenNameFormat { get; }
        Uri SmallIcon { get; }
        bool SupportsChildCollections { get; }
        string TemplateName { get; }
    }
}
