namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column for a date, shown as WBDateOnlyColumn shows it (the short date of the user's culture). Written from the
    /// time registration info sidebar's markup, which no other file of the first commit declares it for.
    /// </summary>
    public class WBDateColumn : WBDateOnlyColumn
    {
        // The name the sidebar time list's markup gives the column (as WBDecimalColumn.Tag).
        public object Tag { get; set; }
    }
}
