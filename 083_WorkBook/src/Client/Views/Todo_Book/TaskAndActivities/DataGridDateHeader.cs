/*
 * Holds the day-of-week and day-of-month texts for one date column header; both strings are set by
 * the constructor and can be changed later.
 */
namespace WorkBook.Client.Views.Todo_Book.TaskAndActivities
{
    public class DataGridDateHeader
    {
        public DataGridDateHeader(string dayOfWeek, string dayOfMonth)
        {
            DayOfWeek = dayOfWeek;
            DayOfMonth = dayOfMonth;
        }

        public string DayOfWeek { get; set; }
        public string DayOfMonth { get; set; }
    }
}
