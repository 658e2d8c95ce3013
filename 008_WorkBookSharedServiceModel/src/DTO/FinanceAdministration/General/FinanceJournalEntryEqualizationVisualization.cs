using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General
{
    /// <summary>
    /// A debtor / creditor transaction that a finance journal entry can be equalized against, one row of the procedure
    /// ArpTransEqList (whose result names the transaction ArpTransId). Written from its callers, 087's GeneralService
    /// (the equalization list and the equalize handler, which picks the row of its transaction); no part of the first
    /// commit holds the class.
    /// </summary>
    public class FinanceJournalEntryEqualizationVisualization
    {
        [Alias("ArpTransId")]
        public int TransactionId { get; set; }
    }
}
