/*
 * Flattens a RichTextBox into plain text by joining the Run texts of its top-level Paragraph
 * blocks. No separator is added, so paragraph breaks are lost and inlines other than Run are
 * dropped.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Documents;

namespace WorkBook.UI.Controls.CommonControls
{
    public static class RichTextBoxExtensions
    {
        public static string GetPlainText(this RichTextBox richTextBox)
        {
            if (richTextBox == null) throw new ArgumentNullException("richTextBox");
            return String.Join(String.Empty,
              richTextBox.Blocks.OfType<Paragraph>().SelectMany(paragraph => paragraph.Inlines.OfType<Run>().Select(run => run.Text)));
        }
    }
}
