// Stand-in for the Microsoft.LightSwitch runtime host: composes the parts' MEF exports (data-service
// factories, type mappings, model loaders) and builds the application definition from the loaders'
// model fragments, resolving $(Key) texts through each loader's resource manager.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.LightSwitch.ClientGenerated.Implementation;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;

namespace Microsoft.LightSwitch.Hosting
{
    public sealed class LightSwitchHost
    {
        private readonly List<ITypeMappingProvider> _typeMappings;

        public LightSwitchHost(params Assembly[] assemblies)
        {
            CompositionContainer container = new CompositionContainer(new AggregateCatalog(assemblies.Select(a => new AssemblyCatalog(a))));
            DataServiceFactories = container.GetExportedValues<IDataServiceFactory>().ToList();
            _typeMappings = container.GetExportedValues<ITypeMappingProvider>().ToList();
            ModuleLoaders = container.GetExports<IModuleDefinitionLoader, IDictionary<string, object>>()
                .ToDictionary(e => (string)e.Metadata["ModuleName"], e => e.Value);
            ApplicationDefinition = new ModelDefinition(ModuleLoaders);
            DataServer.Reset();
            Current = this;
        }

        /// <summary>The host that was started last.</summary>
        public static LightSwitchHost Current { get; private set; }

        public IList<IDataServiceFactory> DataServiceFactories { get; private set; }

        /// <summary>Every composed model loader by its module name.</summary>
        public IDictionary<string, IModuleDefinitionLoader> ModuleLoaders { get; private set; }

        public IApplicationDefinition ApplicationDefinition { get; private set; }

        internal static Type GetImplementationType(Type definitionType)
        {
            if (Current != null)
            {
                foreach (ITypeMappingProvider mapping in Current._typeMappings)
                {
                    Type type = mapping.GetImplementationType(definitionType);
                    if (type != null)
                    {
                        return type;
                    }
                }
            }
            throw new InvalidOperationException("No type mapping names the implementation of " + definitionType.Name + ".");
        }

        private sealed class ModelDefinition : IApplicationDefinition
        {
            private static readonly Regex s_key = new Regex(@"\$\((\w+)\)");

            public ModelDefinition(IDictionary<string, IModuleDefinitionLoader> loaders)
            {
                Fragments = new List<XElement>();
                foreach (KeyValuePair<string, IModuleDefinitionLoader> loader in loaders)
                {
                    ResourceManager resources = loader.Value.GetModelResourceManager();
                    foreach (Stream stream in loader.Value.LoadModelFragments())
                    {
                        using (stream)
                        {
                            XElement root = XElement.Load(stream);
                            root.SetAttributeValue("Module", loader.Key);
                            foreach (XAttribute attribute in root.DescendantsAndSelf().SelectMany(e => e.Attributes()))
                            {
                                attribute.Value = Resolve(attribute.Value, resources);
                            }
                            foreach (XText text in root.DescendantNodes().OfType<XText>())
                            {
                                text.Value = Resolve(text.Value, resources);
                            }
                            Fragments.Add(root);
                        }
                    }
                }
            }

            public IList<XElement> Fragments { get; private set; }

            private static string Resolve(string value, ResourceManager resources)
            {
                if (resources == null)
                {
                    return value;
                }
                return s_key.Replace(value, m => resources.GetString(m.Groups[1].Value) ?? m.Value);
            }
        }
    }
}
