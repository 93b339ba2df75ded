// Stand-in for the Microsoft.LightSwitch designer's resource contract: the designer asks an exported
// provider for a resource (a toolbox or designer image) by id and culture.
using System.Globalization;

namespace Microsoft.LightSwitch.BaseServices.ResourceService
{
    public interface IResourceProvider
    {
        object GetResource(string resourceId, CultureInfo cultureInfo);
    }
}
