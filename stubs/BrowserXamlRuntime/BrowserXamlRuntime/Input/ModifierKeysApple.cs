// Stand-in for ModifierKeys.Apple of the browser-hosted XAML runtime (the Command key of a Mac keyboard),
// which WPF names ModifierKeys.Windows (the same key position and value, 8).
namespace System.Windows.Input
{
    public static class ModifierKeysApple
    {
        extension(ModifierKeys)
        {
            public static ModifierKeys Apple
            {
                get { return ModifierKeys.Windows; }
            }
        }
    }
}
