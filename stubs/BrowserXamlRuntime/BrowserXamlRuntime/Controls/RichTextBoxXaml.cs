// Stand-in for RichTextBox.Xaml and TextSelection.Xaml of the browser-hosted XAML runtime: the content (or the
// selection) read and written as a XAML Section. WPF keeps the same content format (DataFormats.Xaml) behind
// TextRange.Save / TextRange.Load.
using System.IO;
using System.Text;
using System.Windows.Documents;

namespace System.Windows.Controls
{
    public static class RichTextBoxXaml
    {
        extension(RichTextBox richTextBox)
        {
            public string Xaml
            {
                get { return new TextRange(richTextBox.Document.ContentStart, richTextBox.Document.ContentEnd).Xaml; }
                set { new TextRange(richTextBox.Document.ContentStart, richTextBox.Document.ContentEnd).Xaml = value; }
            }
        }

        extension(TextRange range)
        {
            public string Xaml
            {
                get
                {
                    using (var stream = new MemoryStream())
                    {
                        range.Save(stream, DataFormats.Xaml);
                        return Encoding.UTF8.GetString(stream.ToArray());
                    }
                }
                set
                {
                    using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(value ?? string.Empty)))
                    {
                        range.Load(stream, DataFormats.Xaml);
                    }
                }
            }
        }
    }
}
