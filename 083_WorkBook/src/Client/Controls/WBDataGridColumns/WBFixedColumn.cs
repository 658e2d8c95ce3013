namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// WBTextColumn under a separate type name, with no added behaviour: the views that use it
    /// give it only Header, Binding and Visibility.
    /// </summary>
    public class WBFixedColumn : WBTextColumn
    {
        public WBFixedColumn()
        {
        }
    }
}
