// Stand-in for the Microsoft.LightSwitch designer: a screen template builds a screen through its host.
namespace Microsoft.LightSwitch.Designers.ScreenTemplates.Model
{
    public interface IScreenTemplate
    {
        void Generate(IScreenTemplateHost host);
    }
}
