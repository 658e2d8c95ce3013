/*
 * Delegate type for value-change handlers that receive a sender and
 * DataGridCheckBoxColumnEventArgs.
 */
namespace WorkBook.UI.Controls.CustomControls
{
    public delegate void ChangeValueHandler(object sender, DataGridCheckBoxColumnEventArgs e);
}
