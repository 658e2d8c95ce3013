using System.Collections.Generic;
using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// Rich-text editor of the blog, note and help page dialogs (in no file of the first commit; written from its
    /// callers): the editing box <see cref="rtb"/> (the client's CustomRichTextBox, which copies and pastes XAML)
    /// and the inline image markers that the dialogs collect while the content is shown (<see cref="InLineImageUrls"/>).
    /// </summary>
    public class SilverlightTextEditor : UserControl
    {
        /// <summary>
        /// The editing box; callers read and write its Xaml, Blocks and Selection.
        /// </summary>
        public readonly CustomRichTextBox rtb;

        /// <summary>
        /// The marker texts of the inline images, in the order of their "&lt;Run /&gt;" placeholders in the Xaml.
        /// </summary>
        public List<string> InLineImageUrls { get; private set; }

        public SilverlightTextEditor()
        {
            this.InLineImageUrls = new List<string>();
            this.rtb = new CustomRichTextBox();
            this.Content = this.rtb;
        }
    }
}
