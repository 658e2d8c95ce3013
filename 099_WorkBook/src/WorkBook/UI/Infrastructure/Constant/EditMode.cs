namespace WorkBook.UI.Infrastructure.Constant
{
    /// <summary>
    /// Whether a dialog makes something new; written from its caller (the bank reconciliation's import tab opens the
    /// import dialog with New; no part held it).
    /// </summary>
    public enum EditMode
    {
        New = 0
    }
}
