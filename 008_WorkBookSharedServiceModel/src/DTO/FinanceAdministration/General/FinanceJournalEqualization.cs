using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General
{
    /// <summary>
    /// An equalization of a finance journal entry against open debtor / creditor items, as 087's journal entry patch
    /// deletes them when the entry's account changes (GeneralService.PatchJournalEntryInternal). Written from that
    /// caller; no part of the first commit holds the class. The table takes the name of the procedures that keep it
    /// (FinJournalEqTmpChangeAmt), the entry column the name FinJournalEntry gives its id.
    /// </summary>
    [Alias("FinJournalEq")]
    public class FinanceJournalEqualization
    {
        [Alias("JournEntryId")]
        public int FinanceJournalEntryId { get; set; }
    }
}
