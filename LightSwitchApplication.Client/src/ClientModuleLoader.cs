namespace LightSwitchApplication
{
    using System;
    using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Presentation;
using Microsoft.LightSwitch.Presentation.Extensions;
    using System.Reflection;
    using System.ComponentModel.Composition;
    using System.IO;
    using System.Resources;
    using Microsoft.LightSwitch.Model;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [DebuggerNonUserCode()]
    [ModuleDefinitionLoaderAttribute("LightSwitchApplication")]
    [Export(typeof(IModuleDefinitionLoader))]
    public class ClientModuleLoader : IModuleDefinitionLoader
    {
        public ResourceManager GetModelResourceManager()
        {
            return null;
        }

        public IEnumerable<Stream> LoadModelFragments()
        {
            var assembly = Assembly.GetExecutingAssembly();
            List<Stream> modelFragments = new List<Stream>();

            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (name.EndsWith(".lsml", StringComparison.OrdinalIgnoreCase))
                {
                    modelFragments.Add(assembly.GetManifestResourceStream(name));
                }
            }

            return modelFragments;
        }
    }
}
