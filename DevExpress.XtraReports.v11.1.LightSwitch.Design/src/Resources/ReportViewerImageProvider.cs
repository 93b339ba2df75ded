/*
 * Exposes one bitmap to the LightSwitch resource service through a MEF export keyed by the
 * ReportViewer provider name.
 */
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Windows.Media.Imaging;
using Microsoft.LightSwitch.BaseServices.ResourceService;

namespace DevExpress.XtraReports.LightSwitch.Resources {
    [Export(typeof(IResourceProvider))]
    [ResourceProvider("DevExpress.XtraReports.LightSwitch.ReportViewer")]
    public class ReportViewerImageProvider : IResourceProvider {
        public object GetResource(string resourceId, CultureInfo cultureInfo) {
            // Ignores resourceId and cultureInfo, so every request gets a new BitmapImage of the
            // same embedded PNG.
            return new BitmapImage(new Uri("/DevExpress.XtraReports.v11.1.LightSwitch.Design;component/Resources/ControlImages/ReportViewer.png", UriKind.Relative));
        }
    }
}
