/*
 * Defines a LightSwitch screen template for previewing reports, together with the MEF-exported
 * factory the designer uses to obtain it. The factory and the template share one template id, and
 * each factory call returns a fresh, stateless template. When a screen is created, Generate adds a
 * details content item shown with the report viewer control and a string screen property for the
 * report type name. It then picks a code-behind skeleton for the screen's language and fills it
 * with the newline, namespace, screen name, property name and comment texts. The remaining
 * read-only properties supply the name, description, images and options the designer shows for the
 * template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics.CodeAnalysis;
using System.Management;
using Microsoft.LightSwitch.Designers.ScreenTemplates.Model;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Model.Storage;

namespace DevExpress.XtraReports.LightSwitch.ScreenTemplates {
    /// <summary>
    /// The Template attribute uses the same id the template returns from TemplateName, so the
    /// exported factory and the template it creates are identified alike.
    /// </summary>
    [Template(ReportPreviewScreenTemplateFactory.TemplateId)]
    [Export(typeof (IScreenTemplateFactory))]
    public class ReportPreviewScreenTemplateFactory : IScreenTemplateFactory {
        /// <summary>
        /// Aliases the template's id instead of repeating the literal, which keeps the attribute
        /// value and TemplateName equal.
        /// </summary>
        internal const string TemplateId = ReportPreviewScreenTemplate.TemplateId;

        /// <summary>
        /// Holds no state, so a new instance per call is enough; every template member is a
        /// constant or works only on the host it is given.
        /// </summary>
        IScreenTemplate IScreenTemplateFactory.CreateScreenTemplate() {
            return new ReportPreviewScreenTemplate();
        }
    }
    /// <summary>
    /// Builds the screen layout and code-behind for a report preview screen and describes itself to
    /// the designer through IScreenTemplateMetadata.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Used for code generation.")]
    public class ReportPreviewScreenTemplate : IScreenTemplate, IScreenTemplateMetadata {
        /// <summary>
        /// Only the suggested name passed to AddScreenProperty; the generated code uses
        /// reportTypeName.Name from the host instead of this constant.
        /// </summary>
        private const string ReportTypeNamePropertyName = "ReportTypeName";
        private const string ReportViewerSuggestedName = "ReportViewer";

        /// <summary>
        /// Inserted as placeholder {4} after a single-line comment marker in the generated code, so
        /// the text must stay free of line breaks or the generated file would not compile.
        /// </summary>
        private const string ReportTypeNameComment = "Assign the name of the report, " +
                                                     "which you want to preview in this screen.";

        /// <summary>
        /// Placeholders {5} and {6} above CustomizeReportPreviewModel; like the other comment texts
        /// they are emitted after a single-line comment marker and must stay on one line.
        /// </summary>
        private const string CustomizeReportPreviewModelComment = "Do not rename the CustomizeReportPreviewModel method " +
                                                                  "because it is used to access the ReportPreviewModel that is " +
                                                                  "associated with this Report Preview Screen.";

        private const string CustomizeReportPreviewModelRemovalComment = "You can remove this method if you do not need to " +
                                                                         "access the ReportPreviewModel.";

        /// <summary>
        /// Returned by Description and shown to the user; it tells them to set ReportTypeName in
        /// the Activated method, which the generated code-behind already stubs.
        /// </summary>
        private const string ScreenDescription = "A screen used to preview, print and export a report. After the screen " +
                                                 "is created, use its Activated method to specify its " +
                                                 "ReportTypeName property in code.";

        private const string ScreenDisplayName = "Report Preview Screen";
        /// <summary>
        /// Also referenced by the factory's Template attribute and returned by TemplateName, so
        /// changing it here changes every place at once.
        /// </summary>
        internal const string TemplateId = "DevExpress.XtraReports.LightSwitch:ReportPreviewScreenTemplate";

        /// <summary>
        /// The order matters: the screen property must exist before the code text is formatted,
        /// because the generated Activated handler assigns to reportTypeName.Name.
        /// </summary>
        public void Generate(IScreenTemplateHost host) {
            // Adds the viewer as a Details item directly under the screen's root layout item.
            ContentItem reportViewer = host.AddContentItem(host.ScreenLayoutContentItem, ReportViewerSuggestedName, ContentItemKind.Details);
            // Binds the item to the report viewer control by its view id; without this the item
            // would fall back to whatever view the host picks by default.
            reportViewer.View = "DevExpress.XtraReports.LightSwitch:ReportViewer";

            // Declared as a LightSwitch String so the generated code can assign a report name
            // literal to it.
            ScreenPropertyBase reportTypeName = host.AddScreenProperty("Microsoft.LightSwitch:String", ReportTypeNamePropertyName);
            // Format placeholders: {0} newline, {1} namespace, {2} screen name, {3} property name,
            // {4} to {6} comment texts; literal braces are doubled so String.Format emits single
            // braces instead of throwing FormatException. For a screen named
            // SalesReportPreviewScreen with property ReportTypeName, the C# text yields a partial
            // class SalesReportPreviewScreen, a method partial void
            // SalesReportPreviewScreen_Activated() and the line this.ReportTypeName =
            // "XtraReport1";. The VB text follows the same layout with Me instead of this.
            Dictionary<CodeLanguage, string> codeFiles = new Dictionary<CodeLanguage, string> {
                                                                                                  {
                                                                                                      CodeLanguage.CSharp,
                                                                                                      "{0}" +
                                                                                                      "namespace {1}" +
                                                                                                      "{0}" +
                                                                                                      "{{" +
                                                                                                      "{0}" +
                                                                                                      "    public partial class {2}" +
                                                                                                      "{0}" +
                                                                                                      "    {{" +
                                                                                                      "{0}" +
                                                                                                      "        // {5}" +
                                                                                                      "{0}" +
                                                                                                      "        // {6}" +
                                                                                                      "{0}" +
                                                                                                      "        public void CustomizeReportPreviewModel(DevExpress.Xpf.Printing.ReportPreviewModel model)" +
                                                                                                      "{0}" +
                                                                                                      "        {{" +
                                                                                                      "{0}" +
                                                                                                      "        }}" +
                                                                                                      "{0}" +
                                                                                                      "{0}" +
                                                                                                      "        partial void {2}_Activated()" +
                                                                                                      "{0}" +
                                                                                                      "        {{" +
                                                                                                      "{0}" +
                                                                                                      "            // {4}" +
                                                                                                      "{0}" +
                                                                                                      "            this.{3} = \"XtraReport1\";" +
                                                                                                      "{0}" +
                                                                                                      "        }}" +
                                                                                                      "{0}" +
                                                                                                      "{0}" +
                                                                                                      "    }}" +
                                                                                                      "{0}" +
                                                                                                      "}}"
                                                                                                      },
                                                                                                  {
                                                                                                      CodeLanguage.VB,
                                                                                                      "{0}" +
                                                                                                      "Namespace {1}" +
                                                                                                      "{0}{0}" +
                                                                                                      "    Public Class {2}" +
                                                                                                      "{0}{0}" +
                                                                                                      "        ' {5}" +
                                                                                                      "{0}" +
                                                                                                      "        ' {6}" +
                                                                                                      "{0}" +
                                                                                                      "        Public Sub CustomizeReportPreviewModel(model As DevExpress.Xpf.Printing.ReportPreviewModel)" +
                                                                                                      "{0}" +
                                                                                                      "        End Sub" +
                                                                                                      "{0}{0}" +
                                                                                                      "        Private Sub {2}_Activated()" +
                                                                                                      "{0}" +
                                                                                                      "            ' {4}" +
                                                                                                      "{0}" +
                                                                                                      "            Me.{3} = \"XtraReport1\"" +
                                                                                                      "{0}" +
                                                                                                      "        End Sub" +
                                                                                                      "{0}{0}" +
                                                                                                      "    End Class" +
                                                                                                      "{0}{0}" +
                                                                                                      "End Namespace"
                                                                                                      }
                                                                                              };
            string codeText;
            // Only C# and VB have entries; for any other code-behind language, no code is added,
            // while the viewer item and the property stay on the screen.
            if (codeFiles.TryGetValue(host.ScreenCodeBehindLanguage, out codeText))
                host.AddScreenCodeBehind(String.Format(codeText, Environment.NewLine, host.ScreenNamespace, host.ScreenName,
                                                       reportTypeName.Name, ReportTypeNameComment,
                                                       CustomizeReportPreviewModelComment,
                                                       CustomizeReportPreviewModelRemovalComment));
        }

        public string Description { get { return ScreenDescription; } }
        public string DisplayName { get { return ScreenDisplayName; } }

        /// <summary>
        /// Relative pack-style URI into the design assembly's component resources, created anew on
        /// each read.
        /// </summary>
        public Uri PreviewImage {
            get {
                return new Uri(@"/DevExpress.XtraReports.v11.1.LightSwitch.Design;component/Resources/ScreenTemplateImages/ReportPreviewScreenTemplateLarge.png",
                    UriKind.Relative);
            }
        }

        /// <summary>
        /// None means the template asks for no root data source, so Generate adds only the viewer
        /// and the string property.
        /// </summary>
        public RootDataSourceType RootDataSource { get { return RootDataSourceType.None; } }

        /// <summary>
        /// With Sales in place of {0}, this yields SalesReportPreviewScreen; the generated
        /// Activated handler takes its name from whatever final screen name the host passes as
        /// host.ScreenName.
        /// </summary>
        public string ScreenNameFormat {
            get {
                return "{0}ReportPreviewScreen";
            }
        }

        public Uri SmallIcon {
            get {
                return new Uri(@"/DevExpress.XtraReports.v11.1.LightSwitch.Design;component/Resources/ScreenTemplateImages/ReportPreviewScreenTemplateSmall.png",
                    UriKind.Relative);
            }
        }

        /// <summary>
        /// False because the screen shows a report, not a data collection with child collections.
        /// </summary>
        public bool SupportsChildCollections { get { return false; } }
        /// <summary>
        /// Returns the same id the factory's Template attribute carries.
        /// </summary>
        public string TemplateName { get { return TemplateId; } }
    }
}
