// Stand-in for the Microsoft.LightSwitch designer's screen-template contract: the exported factory
// the Add New Screen dialog asks for a template.
namespace Microsoft.LightSwitch.Designers.ScreenTemplates.Model
{
    public interface IScreenTemplateFactory
    {
        IScreenTemplate CreateScreenTemplate();
    }
}
