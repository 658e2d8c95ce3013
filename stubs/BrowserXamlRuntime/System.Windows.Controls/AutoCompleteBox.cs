// Stand-in for System.Windows.Controls.AutoCompleteBox of the browser-hosted XAML runtime's SDK (its input controls): a text box
// whose drop-down offers the items of ItemsSource that match what is typed. Under WPF it is an editable combo box, which
// completes the typed text from its items and opens its list (IsDropDownOpen) as the SDK box does.
namespace System.Windows.Controls
{
    public class AutoCompleteBox : ComboBox
    {
        public AutoCompleteBox()
        {
            IsEditable = true;
            IsTextSearchEnabled = true;
        }
    }
}
