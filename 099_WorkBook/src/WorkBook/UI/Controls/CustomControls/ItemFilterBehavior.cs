namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// Which items WBAutoCompleteComboBox offers for the typed text. Written from its users (the account chart's
    /// dimension settings set it to StartsWith); no file shows other values.
    /// </summary>
    public enum ItemFilterBehavior
    {
        StartsWith
    }
}
