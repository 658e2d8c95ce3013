// Stand-in for Key.Shift of the browser-hosted XAML runtime (one key for either Shift key), which WPF reports as
// Key.LeftShift or Key.RightShift: Key.Shift names the left one, as Key.Ctrl (KeyCtrl.cs) names the left Ctrl.
namespace System.Windows.Input
{
    public static class KeyShift
    {
        extension(Key)
        {
            public static Key Shift
            {
                get { return Key.LeftShift; }
            }
        }
    }
}
