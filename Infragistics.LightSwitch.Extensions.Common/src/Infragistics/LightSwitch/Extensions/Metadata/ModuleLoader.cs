using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.LightSwitch.Model;
using System.ComponentModel.Composition;
using System.Reflection;
using Infragistics.LightSwitch.Extensions.Resources;

namespace Infragistics.LightSwitch.Extensions.Metadata
{
    /// <summary>
    /// This name must match CommonControlsModule.Name. The Export makes the loader discoverable
    /// through MEF without any explicit registration.
    /// </summary>
    [ModuleDefinitionLoader("Infragistics.LightSwitch.Extensions")]
    [Export(typeof(IModuleDefinitionLoader))]
    internal class ModuleLoader : IModuleDefinitionLoader
    {
        /// <summary>
        /// This method is a required method on the C# Extension Module Loader Class and is required so that the Module's resources are included in the final XAP file.
        /// </summary>
        /// <returns>The resource manager for the resources contained in the Module.</returns>
        System.Resources.ResourceManager IModuleDefinitionLoader.GetModelResourceManager()
        {
            return ModuleResources.ResourceManager;
        }

        /// <summary>
        /// This method is a required method on the C# Extension Module Loader Class to return the streams for each of the LSML files the module contains.
        /// These fragments are merged at runtime to the Module's base model.
        /// </summary>
        /// <returns>The streams for each of the LSML files within the Module.</returns>
        IEnumerable<Stream> IModuleDefinitionLoader.LoadModelFragments()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            IList<Stream> fragments = new List<Stream>();

            foreach (string resourceName in assembly.GetManifestResourceNames())
            {
                // Ordinal comparison keeps the match culture-independent and case-sensitive, so a
                // resource ending in ".LSML" is skipped.
                if (resourceName.EndsWith(".lsml", StringComparison.Ordinal))
                {
                    // Each stream is opened here and handed to the caller. No fragments gives an
                    // empty list, not null.
                    fragments.Add(assembly.GetManifestResourceStream(resourceName));
                }
            }

            return fragments;
        }
    }
}
