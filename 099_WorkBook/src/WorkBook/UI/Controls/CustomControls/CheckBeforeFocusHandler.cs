/*
 * Delegate type that returns bool for a check given a sender and DataGridCheckBoxColumnEventArgs.
 */
namespace WorkBook.UI.Controls.CustomControls
{
    public delegate bool CheckBeforeFocusHandler(object sender, DataGridCheckBoxColumnEventArgs e);
}
