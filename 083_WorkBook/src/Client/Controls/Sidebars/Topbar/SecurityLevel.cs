namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    /// <summary>
    /// Release states of a user (Account.UserReleaseState, the column AppMenuReleaseState) that the
    /// search sidebar compares with. Supplier is the highest release state of the menu tree (008
    /// AppMenuTreeReleaseState: Public 1 ... Concept 5), the one that sees every stage: chosen, no
    /// file shows it.
    /// </summary>
    public enum SecurityLevel
    {
        Supplier = 5
    }
}
