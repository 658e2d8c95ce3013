/*
 * Placement targets: Hide is explicitly zero and so is the default, while Dialog, Sidebar and
 * Control run from one to three.
 */
namespace WorkBook.Client.Helper
{
    public enum Placement
    {
        Dialog = 1,
        Sidebar,
        Control,
        Hide = 0
    }
}
