// Stand-in for the Microsoft.LightSwitch designer: the language of a screen's code-behind.
namespace Microsoft.LightSwitch.Designers.ScreenTemplates.Model
{
    public enum CodeLanguage
    {
        CSharp,
        VB
    }
}
