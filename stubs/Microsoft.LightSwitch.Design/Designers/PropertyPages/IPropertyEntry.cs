// Stand-in for the Microsoft.LightSwitch designer's property sheet: the property an editor edits.
namespace Microsoft.LightSwitch.Designers.PropertyPages
{
    public interface IPropertyEntry
    {
    }
}
