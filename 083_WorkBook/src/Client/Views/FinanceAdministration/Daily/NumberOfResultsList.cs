/*
 * Holds one row-limit choice for the search page, shown by its Value.
 */
namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public class NumberOfResultsList
    {
        public int ID { get; set; }
        public int Value { get; set; }

        public override string ToString()
        {
            return Value.ToString();
        }
    }
}
