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
        List,
        // The setting types that the client's widget manager and widget settings control (083 Controls/WBWidgets) name; no file shows their values, so they follow List.
        User,
        Employee,
        AccountingCode,
        Client,
        Double,
        Money,
        Tree,
        ListBox,
        TextBox,
        Toggle,
        DatePicker,
        Number,
        Percentage,
        EnumCombobox,
        ListCombobox
    }
}
