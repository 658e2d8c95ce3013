using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
    /// <summary>
    /// Localised title for an expense entry type, one row per type and language.
    /// </summary>
    public class ExpenseEntryTypeLanguage
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(ExpenseEntryType), nameof(ExpenseEntryType.Id))]
        public int ExpenseEntryTypeId { get; set; }

        /// <summary>
        /// The property LCID maps to the column named LICD. The column name must match the database
        /// exactly.
        /// </summary>
        [Alias("LICD")]
        public int LCID { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// Copied from the type when a language is activated; IsTranslated stays false until the
        /// copy is edited.
        /// </summary>
        public string Description { get; set; }

        public bool IsTranslated { get; set; }
    }
}
