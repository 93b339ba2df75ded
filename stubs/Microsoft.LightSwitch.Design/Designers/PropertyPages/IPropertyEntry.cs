// Stand-in for the Microsoft.LightSwitch designer's property sheet: the property an editor edits. The
// sheet hands it to the editor's template as its DataContext; the editor binds its value.
namespace Microsoft.LightSwitch.Designers.PropertyPages
{
    public interface IPropertyEntry
    {
        string PropertyValue { get; set; }
    }
}
