// Stand-in for FocusManager.GetFocusedElement() of the browser-hosted XAML runtime (the element that has the keyboard
// focus in the application), which WPF asks for per focus scope; here it is WPF's keyboard focus.
namespace System.Windows.Input
{
    public static class FocusManagerGetFocusedElement
    {
        extension(FocusManager)
        {
            public static object GetFocusedElement()
            {
                return Keyboard.FocusedElement;
            }
        }
    }
}
