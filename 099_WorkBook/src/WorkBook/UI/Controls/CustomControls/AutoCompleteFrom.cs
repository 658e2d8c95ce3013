namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// Where WBAutoCompleteComboBox matches the typed text in an item's text. Written from its users (the account
    /// chart's dimension settings set it to Start); no file shows other values.
    /// </summary>
    public enum AutoCompleteFrom
    {
        Start
    }
}
