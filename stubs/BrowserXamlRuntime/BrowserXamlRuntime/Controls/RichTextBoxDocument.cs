// Stand-in for RichTextBox.Blocks / ContentStart / ContentEnd of the browser-hosted XAML runtime, whose
// RichTextBox held its blocks itself; WPF's holds them in its FlowDocument.
using System.Windows.Documents;

namespace System.Windows.Controls
{
    public static class RichTextBoxDocument
    {
        extension(RichTextBox richTextBox)
        {
            public BlockCollection Blocks
            {
                get { return richTextBox.Document.Blocks; }
            }

            public TextPointer ContentStart
            {
                get { return richTextBox.Document.ContentStart; }
            }

            public TextPointer ContentEnd
            {
                get { return richTextBox.Document.ContentEnd; }
            }
        }
    }
}
