// Stand-in for the browser-hosted XAML runtime's TextBox member that WPF's TextBox lacks: the TextInputStart event,
// raised when text input begins, before the text reaches the box (a handler may mark it handled to keep it out). WPF's
// nearest is its preview text input, from which the event is raised. The class derives from WPF's TextBox; a text box
// of the project whose XAML names the event derives from it.
using System.Windows.Input;

namespace System.Windows.Controls.BrowserRuntime
{
    public class TextBox : System.Windows.Controls.TextBox
    {
        public event TextCompositionEventHandler TextInputStart;

        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            OnTextInputStart(e);
            if (!e.Handled)
            {
                base.OnPreviewTextInput(e);
            }
        }

        protected virtual void OnTextInputStart(TextCompositionEventArgs e)
        {
            var handler = TextInputStart;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
