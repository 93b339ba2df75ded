using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.IO;
using System.Reflection;
using System.Resources;
using Microsoft.LightSwitch.Model;
namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "11.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute]
    [ModuleDefinitionLoader("LightSwitchCommonModule")]
    [Export(typeof(Microsoft.LightSwitch.Model.IModuleDefinitionLoader))]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class CommonModuleLoader : Microsoft.LightSwitch.Model.IModuleDefinitionLoader
    {
        public IEnumerable<Stream> LoadModelFragments()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            List<Stream> streamList = new List<Stream>();
            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (name.EndsWith(".lsml", StringComparison.OrdinalIgnoreCase))
                {
                    streamList.Add(assembly.GetManifestResourceStream(name));
                }
            }
            return streamList;
        }

        public ResourceManager GetModelResourceManager()
        {
            return null;
        }
    }
}
