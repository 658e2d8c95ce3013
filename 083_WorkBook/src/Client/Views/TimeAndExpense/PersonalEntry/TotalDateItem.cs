/*
 * Pairs a decimal Total with its DayString label for display.
 */
namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    public class TotalDateItem
    {
        public decimal Total { get; set; }

        public string DayString{ get; set; }
    }
}
