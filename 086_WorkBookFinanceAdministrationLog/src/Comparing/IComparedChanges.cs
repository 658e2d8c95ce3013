/*
 * Shape of one compared field: its name plus its original and current value, all as strings.
 */
namespace WorkBook.FinanceAdministration.Logic.Comparing
{
    public interface IComparedChanges
    {
        public string CurrentValue { get; set; }
        public string Field { get; set; }
        public string OriginalValue { get; set; }
    }
}
