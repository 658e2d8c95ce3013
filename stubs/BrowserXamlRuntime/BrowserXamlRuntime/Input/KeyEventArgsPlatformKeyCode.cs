// Stand-in for KeyEventArgs.PlatformKeyCode of the browser-hosted XAML runtime, which WPF's KeyEventArgs lacks.
namespace System.Windows.Input
{
    public static class KeyEventArgsPlatformKeyCode
    {
        extension(KeyEventArgs e)
        {
            /// <summary>The platform's own key code of the key (on Windows its virtual-key code).</summary>
            public int PlatformKeyCode
            {
                get { return KeyInterop.VirtualKeyFromKey(e.Key == Key.System ? e.SystemKey : e.Key); }
            }
        }
    }
}
