/*
 * Tells WPF where the default styles of this library's controls live: in the assembly itself
 * (Themes/Generic.xaml), with no theme-specific dictionaries.
 */
using System.Windows;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
