/*
 * Serves the resources in XamDateTimeRangeSliderImages.xaml to callers that ask MEF for the
 * IResourceProvider named "XamDateTimeRangeSliderImages". The static constructor loads the
 * dictionary once, and lookups by key then run against that single shared instance.
 */
using Microsoft.LightSwitch.BaseServices.ResourceService;
using System;
using System.ComponentModel.Composition;
using System.Globalization;
using System.Windows;

namespace XamRadialGauge.Resources
{
    [Export(typeof(IResourceProvider))]
    [ResourceProvider("XamDateTimeRangeSliderImages")]
    internal class XamDateTimeRangeSliderImageProvider : IResourceProvider
    {
        static XamDateTimeRangeSliderImageProvider()
        {
            var resourceDictionaryUri = new Uri("pack://application:,,,/Infragistics.LightSwitch.Extensions.Design;component/Resources/XamDateTimeRangeSliderImages.xaml");
            Resources = new ResourceDictionary();
            Resources.Source = resourceDictionaryUri;
        }

        /// <summary>
        /// Returns null for unknown keys and the stored entry otherwise. cultureInfo does not
        /// change the result.
        /// </summary>
        public object GetResource(string resourceId, CultureInfo cultureInfo)
        {
            // Can String.Empty be a Resource ID?
            if (!Resources.Contains(resourceId))
            {
                return null;
            }
            return Resources[resourceId];
        }

        private static ResourceDictionary Resources { get; set; }
    }
}
