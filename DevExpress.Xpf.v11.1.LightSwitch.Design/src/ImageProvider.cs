/*
 * Serves images and other resources by string key from one XAML resource dictionary in this
 * assembly, loaded once into a static property. Five MEF-exported subclasses, each tagged with its
 * own ResourceProvider id, share that dictionary and add no behavior.
 */
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Windows;
using Microsoft.LightSwitch.BaseServices.ResourceService;
namespace DevExpress.Xpf.LightSwitch.Design.Resources {
	public class ImageProviderBase : IResourceProvider {
		/// <summary>
		/// Runs once before the type is first used, so the dictionary loads a single time for every
		/// subclass.
		/// </summary>
		static ImageProviderBase() {
			var resourceUri = new Uri("/DevExpress.Xpf.v11.1.LightSwitch.Design;component/Resources/Images.xaml", UriKind.Relative);
			Resources = new ResourceDictionary();
			Resources.Source = resourceUri;
		}
		static ResourceDictionary Resources { get; set; }
		object IResourceProvider.GetResource(string resourceId, CultureInfo cultureInfo) {
			// An unknown key yields null, and cultureInfo is never read, so every culture gets the
			// same resource.
			if (!Resources.Contains(resourceId)) return null;
			return Resources[resourceId];
		}
	}
	[ResourceProvider("DevExpress.Xpf.LightSwitch.AccountingEdit")]
	[Export(typeof(IResourceProvider))]
	public class AccountingEditImageProvider : ImageProviderBase { }
	[ResourceProvider("DevExpress.Xpf.LightSwitch.ImageEdit")]
	[Export(typeof(IResourceProvider))]
	public class ImageEditImageProvider : ImageProviderBase { }
	[ResourceProvider("DevExpress.Xpf.LightSwitch.PercentageEdit")]
	[Export(typeof(IResourceProvider))]
	public class PercentageEditImageProvider : ImageProviderBase { }
	[ResourceProvider("DevExpress.Xpf.LightSwitch.TextEdit")]
	[Export(typeof(IResourceProvider))]
	public class TextEditImageProvider : ImageProviderBase { }
	[ResourceProvider("DevExpress.Xpf.LightSwitch.WebLink")]
	[Export(typeof(IResourceProvider))]
	public class WebLinkImageProvider : ImageProviderBase { }
}
