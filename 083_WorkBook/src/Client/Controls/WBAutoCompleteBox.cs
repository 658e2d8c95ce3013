using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The client's auto-complete box: the toolkit's AutoCompleteBox whose drop-down shows each item by the member that
    /// TextMemberPath names. Written from the views that declare it (no file of the first commit holds it).
    /// </summary>
    public class WBAutoCompleteBox : AutoCompleteBox
    {
        public string TextMemberPath
        {
            get { return this.DisplayMemberPath; }
            set { this.DisplayMemberPath = value; }
        }
    }
}
