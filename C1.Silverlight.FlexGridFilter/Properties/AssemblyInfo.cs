using System.Windows;

// ColumnFilterEditor's default style is in this assembly's Themes/Generic.xaml
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

// the build version that VersionInfo holds
[assembly: System.Reflection.AssemblyVersion(VersionInfo.Version)]
[assembly: System.Reflection.AssemblyFileVersion(VersionInfo.Version)]
