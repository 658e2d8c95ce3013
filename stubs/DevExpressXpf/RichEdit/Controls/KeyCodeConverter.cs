// Stand-in for DevExpress.Xpf.RichEdit.Controls.Internal.KeyCodeConverter (no registry serves DevExpress): the element
// of a RichEditControl that takes the keyboard while the text is edited. Here it is the rich text box the stand-in
// RichEditControl edits its text in, so that code asking whether the focus is in an editor's key handling finds it.
using System.Windows.Controls;

namespace DevExpress.Xpf.RichEdit.Controls.Internal
{
    public class KeyCodeConverter : RichTextBox
    {
    }
}
