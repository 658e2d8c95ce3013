// using WorkBook.Shared.ServiceModel.Attribute.Patch; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.FinanceAdministration.Logic.Comparing
{
    /// <summary>
    /// One changed property as GetChangedFieldsWithOldAndNewValue reports it: the property name and
    /// both values as ToString text, with null where the value was null.
    /// </summary>
    public class ComparedChanges : IComparedChanges
    {
        public ComparedChanges(string field, string originalValue, string currentValue) 
        {
            Field = field;
            OriginalValue = originalValue;
            CurrentValue = currentValue;
        }

        public string Field { get; set; }
        public string OriginalValue { get; set; }
        public string CurrentValue { get; set; }
    }
}
