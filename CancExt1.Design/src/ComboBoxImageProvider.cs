/*
 * Supplies one ComboBox image to the LightSwitch resource service, which finds this provider by
 * its MEF export and the "CancExt1.ComboBox" id.
 */
using System.ComponentModel.Composition;
using System.Globalization;
using Microsoft.LightSwitch.BaseServices;
using System.Windows.Media.Imaging;
using System;

namespace CancExt1.Resources
{
    [Export(typeof(Microsoft.LightSwitch.BaseServices.ResourceService.IResourceProvider))]
    [Microsoft.LightSwitch.BaseServices.ResourceService.ResourceProviderAttribute("CancExt1.ComboBox")]
    internal class ComboBoxImageProvider : Microsoft.LightSwitch.BaseServices.ResourceService.IResourceProvider
    {

        public object GetResource(string resourceId, CultureInfo cultureInfo)
        {
            // Both arguments are ignored, so each call builds a new BitmapImage from the same
            // component URI.
            return new BitmapImage(new Uri("/CancExt1.Design;component/Resources/ControlImages/ComboBox.png", UriKind.Relative));
        }
    }
}
