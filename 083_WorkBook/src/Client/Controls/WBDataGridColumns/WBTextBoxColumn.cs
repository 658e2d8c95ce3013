using System.Windows.Data;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Text column under the name the residual cost codes' markup gives it: DisplayMemberBinding is the binding of the text
    /// it shows and edits (the column's Binding). Written from that markup; no other file declares it.
    /// </summary>
    public class WBTextBoxColumn : WBTextColumn
    {
        public Binding DisplayMemberBinding
        {
            get { return this.Binding; }
            set { this.Binding = value; }
        }
    }
}
