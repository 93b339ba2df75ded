// Stand-in for the Microsoft.LightSwitch model: what a screen content item is. Screen is the kind of
// the layout root the designer's host makes.
namespace Microsoft.LightSwitch.Model
{
    public enum ContentItemKind
    {
        Screen,
        Details
    }
}
