/*
 * Marked DatabaseTable(false); bundles an expense entry's justification: an optional template id,
 * instructions text and the list of field details.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustification
{
    [DatabaseTable(false)]
    public class ExpenseEntryJustificationDTO
    {
        public int ExpenseEntryId { get; set; }
        public int? ExpenseEntryJustificationTemplateId { get; set; }
        public string Instructions { get; set; }
        /// <summary>
        /// Nothing here sets up the list, so Details may be null.
        /// </summary>
        public List<ExpenseEntryJustificationDetailDTO> Details{ get; set; }
    }
}
