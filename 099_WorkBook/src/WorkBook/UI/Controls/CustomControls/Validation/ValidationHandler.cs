/*
 * Delegate type for validation handlers that receive a sender and ValidationEventArgs.
 */
namespace WorkBook.UI.Controls.CustomControls.Validation
{
    public delegate void ValidationHandler(object sender, ValidationEventArgs e);
}
