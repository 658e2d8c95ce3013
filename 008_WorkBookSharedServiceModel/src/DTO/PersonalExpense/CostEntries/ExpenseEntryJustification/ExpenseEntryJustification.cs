/*
 * Stores justification text for an expense entry; ExpenseEntryId is both the key and the link to
 * ExpenseEntry, so each entry has at most one row.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustification
{
    [DatabaseTable(true)]
    public class ExpenseEntryJustification
    {
        /// <summary>
        /// Fully qualified because the enclosing namespace also holds a namespace named
        /// ExpenseEntry, to which the bare name would resolve.
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry), nameof(ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry.Id))]
        public int ExpenseEntryId { get; set; }
        
        public string Justification { get; set; }
    }
}
