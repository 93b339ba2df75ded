// Stand-in for the Microsoft.LightSwitch runtime's model loading contract: the host composes every
// exported loader and reads its model fragments and resource manager.
using System.Collections.Generic;
using System.IO;
using System.Resources;

namespace Microsoft.LightSwitch.Model
{
    public interface IModuleDefinitionLoader
    {
        ResourceManager GetModelResourceManager();

        IEnumerable<Stream> LoadModelFragments();
    }
}
