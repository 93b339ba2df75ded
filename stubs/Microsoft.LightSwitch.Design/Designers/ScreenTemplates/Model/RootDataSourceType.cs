// Stand-in for the Microsoft.LightSwitch designer: the data a template asks the user to pick for a new screen.
namespace Microsoft.LightSwitch.Designers.ScreenTemplates.Model
{
    public enum RootDataSourceType
    {
        None
    }
}
