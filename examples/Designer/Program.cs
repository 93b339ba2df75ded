// The designer's part for the designer-hosted extensions (004, 005, 006, 008): compose their MEF
// exports, read 007's model fragment through its loader and print each control property that names an
// editor, with whether an editor of that name is exported, then pick the report-preview screen template
// by its [Template] id, run it through the designer stand-in's host for the screen name and language
// given, and print the screen it made.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.LightSwitch.BaseServices.ResourceService;
using Microsoft.LightSwitch.Designers.PropertyPages.UI;
using Microsoft.LightSwitch.Designers.ScreenTemplates.Model;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Model.Storage;

static class Program
{
    const string TemplateId = "DevExpress.XtraReports.LightSwitch:ReportPreviewScreenTemplate";

    static readonly string[] DesignAssemblies =
    {
        "DevExpress.Xpf.v11.1.LightSwitch.Design", "DevExpress.XtraReports.v11.1.LightSwitch.Design",
        "CancExt1.Design", "Infragistics.LightSwitch.Extensions.Design", "Infragistics.LightSwitch.Extensions.Common"
    };

    static int Main(string[] args)
    {
        CodeLanguage language;
        if (args.Length != 2 || !Enum.TryParse(args[1], out language))
        {
            Console.Error.WriteLine("usage: Designer <ScreenName> <CSharp|VB>");
            return 1;
        }
        var container = new CompositionContainer(new AggregateCatalog(DesignAssemblies.Select(name => Catalogue(Assembly.Load(name)))));
        Console.WriteLine("resource providers: " + Names<IResourceProvider>(container, "ResourceProviderName"));
        var editors = container.GetExports<IPropertyValueEditorProvider, IDictionary<string, object>>().Select(e => (string)e.Metadata["PropertyValueEditorName"]).ToList();
        Console.WriteLine("property value editors: " + string.Join(", ", editors));
        Console.WriteLine("screen templates: " + Names<IScreenTemplateFactory>(container, "TemplateId"));
        foreach (IModuleDefinitionLoader loader in container.GetExportedValues<IModuleDefinitionLoader>())
            foreach (Stream stream in loader.LoadModelFragments())
                using (stream)
                    foreach (XElement property in XElement.Load(stream).Descendants("ControlProperty").Where(p => p.Attribute("Editor") != null))
                    {
                        string editor = property.Attribute("Editor").Value;
                        Console.WriteLine("control property {0}.{1} ({2}): editor {3} {4}", property.Parent.Attribute("Name").Value, property.Attribute("Name").Value,
                            property.Attribute("Type").Value, editor, editors.Contains(editor) ? "found" : "not found");
                    }

        IScreenTemplate template = container.GetExports<IScreenTemplateFactory, IDictionary<string, object>>()
            .Single(e => (string)e.Metadata["TemplateId"] == TemplateId).Value.CreateScreenTemplate();
        var host = new ScreenTemplateHost(args[0], "LightSwitchApplication", language);
        template.Generate(host);

        Console.WriteLine();
        Console.WriteLine("screen {0}.{1} ({2}), made by \"{3}\"", host.ScreenNamespace, host.ScreenName, language, ((IScreenTemplateMetadata)template).DisplayName);
        Print(host.ScreenLayoutContentItem, "  ");
        foreach (ScreenPropertyBase property in host.ScreenProperties)
            Console.WriteLine("  property {0} : {1}", property.Name, property.PropertyType);
        Console.WriteLine("  code-behind:" + host.ScreenCodeBehind);
        return 0;
    }

    // The design assemblies are WPF; their types that need WPF to load are left out of the catalogue.
    static ComposablePartCatalog Catalogue(Assembly assembly)
    {
        try { return new TypeCatalog(assembly.GetTypes()); }
        catch (ReflectionTypeLoadException e) { return new TypeCatalog(e.Types.Where(t => t != null)); }
    }

    static string Names<T>(CompositionContainer container, string key)
    {
        return string.Join(", ", container.GetExports<T, IDictionary<string, object>>().Select(e => e.Metadata[key]));
    }

    static void Print(ContentItem item, string indent)
    {
        Console.WriteLine("{0}{1} ({2}){3}", indent, item.Name, item.Kind, item.View == null ? "" : ", view " + item.View);
        foreach (ContentItem child in item.ChildItems)
            Print(child, indent + "  ");
    }
}
