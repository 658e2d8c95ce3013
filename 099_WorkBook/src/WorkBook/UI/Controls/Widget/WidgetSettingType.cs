namespace WorkBook.UI.Controls.Widget
{
    /// <summary>
    /// Типы настроек виджета
    /// </summary>
    public enum WidgetSettingType
    {
        /// <summary>
        /// Numbering starts at 1, so 0 stands for no setting type; List ends up at 10.
        /// </summary>
        String = 1,
        DateTime,
        TreeView,
        ACCB,
        Bool,
        Enum,
        Button,
        Decimal,
        Percent,
        List
    }
}
