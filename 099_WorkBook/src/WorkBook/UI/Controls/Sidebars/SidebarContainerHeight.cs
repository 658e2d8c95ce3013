namespace WorkBook.UI.Controls.Sidebars
{
    /// <summary>
    /// How many rows of its grid a sidebar placed by SidebarContainer.PlaceSidebar spans (its rowSpan). Written from its
    /// callers (no file of the first commit holds it); a value of its own.
    /// </summary>
    public enum SidebarContainerHeight
    {
        Single = 1
    }
}
