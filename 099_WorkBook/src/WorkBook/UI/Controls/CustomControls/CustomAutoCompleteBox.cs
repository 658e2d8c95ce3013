namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// The auto-complete box of the older views: the same editable, type-ahead combo box as
    /// <see cref="WBAutoCompleteComboBox"/> (ItemsSource, SelectedItem/SelectedValue, ValueMemberPath).
    /// </summary>
    public class CustomAutoCompleteBox : WBAutoCompleteComboBox
    {
    }
}
