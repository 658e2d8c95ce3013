// The controls that set DefaultStyleKey (WBViewState) find their default style in Themes/Generic.xaml of this assembly.
[assembly: System.Windows.ThemeInfo(System.Windows.ResourceDictionaryLocation.None, System.Windows.ResourceDictionaryLocation.SourceAssembly)]
