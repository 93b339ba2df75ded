/*
 * Checks a report preview screen template found through MEF. GenerateReportPreview composes the
 * factory exported with the template's TemplateId and runs its template against a
 * ScreenTemplateHost. The host can be given screen property names already taken. The tests check
 * the content item, screen property and generated code behind in C# and VB, and the name chosen
 * when ReportTypeName is taken.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Linq;
using DevExpress.XtraReports.LightSwitch.ScreenTemplates;
using Microsoft.LightSwitch.Designers.ScreenTemplates.Model;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Model.Storage;
using Xunit;

public class DesignerTests
{
    /// <summary>
    /// Any takenPropertyNames are added as String screen properties before the template runs, so
    /// the template has to work around them.
    /// </summary>
    static ScreenTemplateHost GenerateReportPreview(CodeLanguage language, params string[] takenPropertyNames)
    {
        var container = new CompositionContainer(new AssemblyCatalog(typeof(ReportPreviewScreenTemplateFactory).Assembly));
        // Single fails the test unless exactly one export carries this TemplateId.
        IScreenTemplateFactory factory = container.GetExports<IScreenTemplateFactory, IDictionary<string, object>>()
            .Single(e => (string)e.Metadata["TemplateId"] == "DevExpress.XtraReports.LightSwitch:ReportPreviewScreenTemplate").Value;
        var host = new ScreenTemplateHost("OrdersPreview", "LightSwitchApplication", language);
        foreach (string name in takenPropertyNames)
            host.AddScreenProperty("Microsoft.LightSwitch:String", name);
        factory.CreateScreenTemplate().Generate(host);
        return host;
    }

    [Theory]
    [InlineData(CodeLanguage.CSharp, "namespace LightSwitchApplication", "public partial class OrdersPreview", "this.ReportTypeName = \"XtraReport1\";")]
    [InlineData(CodeLanguage.VB, "Namespace LightSwitchApplication", "Public Class OrdersPreview", "Me.ReportTypeName = \"XtraReport1\"")]
    public void ReportPreviewTemplateBuildsItsScreenThroughTheHost(CodeLanguage language, string namespaceLine, string classLine, string assignment)
    {
        ScreenTemplateHost host = GenerateReportPreview(language);

        // The layout holds one child, the report viewer, and the template adds exactly one String
        // property, ReportTypeName.
        ContentItem viewer = Assert.Single(host.ScreenLayoutContentItem.ChildItems);
        Assert.Equal(("ReportViewer", ContentItemKind.Details, "DevExpress.XtraReports.LightSwitch:ReportViewer"), (viewer.Name, viewer.Kind, viewer.View));
        ScreenPropertyBase property = Assert.Single(host.ScreenProperties);
        Assert.Equal(("ReportTypeName", "Microsoft.LightSwitch:String"), (property.Name, property.PropertyType));
        // The code behind is checked line by line in the host's language, including the Activated
        // handler that sets the report type name.
        Assert.Contains(namespaceLine, host.ScreenCodeBehind);
        Assert.Contains(classLine, host.ScreenCodeBehind);
        Assert.Contains("OrdersPreview_Activated()", host.ScreenCodeBehind);
        Assert.Contains(assignment, host.ScreenCodeBehind);
    }

    [Fact]
    public void CodeBehindUsesTheNameTheHostGaveWhenReportTypeNameIsTaken()
    {
        ScreenTemplateHost host = GenerateReportPreview(CodeLanguage.CSharp, "ReportTypeName");

        // With ReportTypeName taken, the host names the new property ReportTypeName1, and the code
        // behind assigns that name rather than the fixed one.
        Assert.Equal(new[] { "ReportTypeName", "ReportTypeName1" }, host.ScreenProperties.Select(p => p.Name));
        Assert.Contains("this.ReportTypeName1 = \"XtraReport1\";", host.ScreenCodeBehind);
    }
}
