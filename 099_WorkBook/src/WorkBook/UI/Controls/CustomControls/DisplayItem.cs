/*
 * Plain holder pairing a binding member name with its display text.
 */
namespace WorkBook.UI.Controls.CustomControls
{
    public class DisplayItem
    {
        public string BindingMember { get; set; }
        public string Text { get; set; }
    }
}
