namespace WorkBook.Client.Controls.Todo
{
    using System;
    using WorkBook.Client.Common.Utilities;

    /// <summary>
    /// The week number as the week view of tasks asks a date for it (date.FindWeekOfYear(), written from its caller):
    /// the client's own week rule, GUI.FindWeekOfYear.
    /// </summary>
    public static class DateTimeWeekExtensions
    {
        public static int FindWeekOfYear(this DateTime date)
        {
            return GUI.FindWeekOfYear(date);
        }
    }
}
