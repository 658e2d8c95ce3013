// Stand-in for Key.Ctrl of the browser-hosted XAML runtime (one key for either Ctrl key), which WPF reports as
// Key.LeftCtrl or Key.RightCtrl: Key.Ctrl names the left one (the key that KeyEventArgs.Key gives for the usual Ctrl).
namespace System.Windows.Input
{
    public static class KeyCtrl
    {
        extension(Key)
        {
            public static Key Ctrl
            {
                get { return Key.LeftCtrl; }
            }
        }
    }
}
