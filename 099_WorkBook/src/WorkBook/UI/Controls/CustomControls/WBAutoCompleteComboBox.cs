using System.Windows.Controls;

namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// A combo box the user can type into; typing selects the first item whose text starts with
    /// what was typed.
    /// </summary>
    public class WBAutoCompleteComboBox : ComboBox
    {
        public WBAutoCompleteComboBox()
        {
            this.IsEditable = true;
            this.IsTextSearchEnabled = true;
        }
    }
}
