namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column for the time of day of a date, in the short time format of the user's culture (the hour list's log
    /// shows its "Time Of Day Created/Changed" in it). Written from the hour list's markup, which no other file of the
    /// first commit declares it for.
    /// </summary>
    public class WBDateTimeOnlyColumn : WBDateOnlyColumn
    {
        protected override string Format => "t";
    }
}
