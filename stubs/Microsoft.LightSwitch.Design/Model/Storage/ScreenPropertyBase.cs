// Stand-in for the Microsoft.LightSwitch screen model: a property of a screen, by name and type id.
namespace Microsoft.LightSwitch.Model.Storage
{
    public class ScreenPropertyBase
    {
        public ScreenPropertyBase(string name, string propertyType)
        {
            Name = name;
            PropertyType = propertyType;
        }

        public string Name { get; private set; }

        public string PropertyType { get; private set; }
    }
}
