/*
 * Two alignment values, numbered implicitly: Left as zero and Right as one.
 */
namespace WorkBook.UI.Controls.CustomControls
{
    public enum IconAlignmentEnum
    {
        Left,
        Right
    }
}
