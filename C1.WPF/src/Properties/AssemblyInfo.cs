using System.Runtime.CompilerServices;
using System.Windows;

// The default styles of the controls are in Themes/generic.xaml.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
[assembly: InternalsVisibleTo("LightSwitchApplication.Tests")]
