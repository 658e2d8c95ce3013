// Stand-in for DevExpress.Xpf.Editors.Controls.SLTextBox (no registry serves DevExpress): the text box inside the
// editors, where a text editor's typing goes; a plain text box (code checks the focused element against it).
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.Controls
{
    public class SLTextBox : TextBox
    {
    }
}
