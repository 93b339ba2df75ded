/*
 * Checks the control extension module through its MEF exports and resources. The module loader is
 * found by its ModuleName metadata and gives one XML fragment. Display names in the fragment are
 * $(key) texts that the loader's ResourceManager must resolve. The map control's data mapping
 * properties must name the editor that the design assembly exports. Every ModuleResources text is
 * its key with underscores turned into spaces.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Infragistics.LightSwitch.Extensions.Common;
using Infragistics.LightSwitch.Extensions.Resources;
using Microsoft.LightSwitch.Designers.PropertyPages.UI;
using Microsoft.LightSwitch.Model;
using Xunit;

public class ExtensionModuleTests
{
    [Fact]
    public void ModuleLoaderFoundThroughMefGivesTheFragmentWhoseDisplayNamesResolve()
    {
        // The loader is picked by its ModuleName metadata, which must equal
        // CommonControlsModule.Name.
        var container = new CompositionContainer(new AssemblyCatalog(typeof(CommonControlsModule).Assembly));
        IModuleDefinitionLoader loader = container.GetExports<IModuleDefinitionLoader, IDictionary<string, object>>()
            .Single(e => (string)e.Metadata["ModuleName"] == CommonControlsModule.Name).Value;

        Stream stream = Assert.Single(loader.LoadModelFragments());
        XElement module;
        // The stream is disposed once XDocument has read it; the Module element sits under the
        // document root.
        using (stream)
            module = XDocument.Load(stream).Root.Element("Module");
        Assert.Equal(CommonControlsModule.Name, (string)module.Attribute("Name"));
        // A control's global name is the module name, a colon, then the control's Name attribute.
        XElement grid = module.Elements("Control").Single(c => CommonControlsModule.Name + ":" + (string)c.Attribute("Name") == XamGridControlModule.XamGridControl.GlobalName);
        Assert.Equal("$(XamGrid_DisplayName)", (string)grid.Attribute("DisplayName"));
        Assert.Equal("XamGrid DisplayName", loader.GetModelResourceManager().GetString("XamGrid_DisplayName"));
        // Every DisplayName on the module's children must take the $(key) form. The key inside the
        // parentheses must resolve to text.
        foreach (XAttribute displayName in module.Elements().Attributes("DisplayName"))
            Assert.NotNull(loader.GetModelResourceManager().GetString(Regex.Match(displayName.Value, @"^\$\((\w+)\)$").Groups[1].Value));
    }

    [Fact]
    public void MapControlsDataMappingPropertiesNameTheEditorThatTheDesignAssemblyExports()
    {
        // The catalog joins the module assembly with one editor provider type loaded by name from
        // the design assembly. Assert.Single then requires exactly one editor export, and its
        // PropertyValueEditorName is the editor the map control must name.
        var container = new CompositionContainer(new AggregateCatalog(new AssemblyCatalog(typeof(CommonControlsModule).Assembly),
            new TypeCatalog(Assembly.Load("Infragistics.LightSwitch.Extensions.Design").GetType("Infragistics.LightSwitch.Extensions.Design.Editors.DataMappingSelectorEditorProvider", true))));
        string editor = (string)Assert.Single(container.GetExports<IPropertyValueEditorProvider, IDictionary<string, object>>()).Metadata["PropertyValueEditorName"];
        IModuleDefinitionLoader loader = container.GetExportedValue<IModuleDefinitionLoader>();

        XElement map;
        using (Stream stream = Assert.Single(loader.LoadModelFragments()))
            map = XDocument.Load(stream).Descendants("Control").Single(c => (string)c.Attribute("Name") == "XamMapControl");
        // Exactly the two data mapping properties name that editor. Their DisplayName and
        // Description follow the key pattern XamMapControl_<property>_<attribute>.
        XElement[] properties = map.Elements("ControlProperty").Where(p => (string)p.Attribute("Editor") == editor).ToArray();
        Assert.Equal(new[] { "DataMappingString", "SqlDataMappingString" }, properties.Select(p => (string)p.Attribute("Name")));
        foreach (XAttribute text in properties.Attributes().Where(a => a.Name == "DisplayName" || a.Name == "Description"))
            Assert.Equal("$(XamMapControl_" + (string)text.Parent.Attribute("Name") + "_" + text.Name + ")", text.Value);
        Assert.Equal("XamMapControl SqlDataMappingString Description", loader.GetModelResourceManager().GetString("XamMapControl_SqlDataMappingString_Description"));
    }

    [Fact]
    public void ModuleResourcesGivesTheTextOfEveryKeyMisspeltOnesIncluded()
    {
        // Keys are used as spelt, misspellings included, and every non-public static string
        // property must equal its own name with underscores turned into spaces.
        Assert.Equal("XamEditorControl PrompChar DisplayName", ModuleResources.XamEditorControl_PrompChar_DisplayName);
        Assert.Equal("XamSegmetedDisplayControl SegmentMode SevenSegment", ModuleResources.XamSegmetedDisplayControl_SegmentMode_SevenSegment);
        foreach (PropertyInfo key in typeof(ModuleResources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic).Where(p => p.PropertyType == typeof(string)))
            Assert.Equal(key.Name.Replace('_', ' '), key.GetValue(null));
    }
}
