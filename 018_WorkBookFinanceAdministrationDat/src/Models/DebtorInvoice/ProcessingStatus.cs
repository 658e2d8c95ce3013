/*
 * Debtor invoice processing states, stored as their integer values through EnumAsInt, so the
 * numbers must not change.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice
{
    [EnumAsInt]
    public enum ProcessingStatus
    {
        Sent = 0,
        Processing = 1, 
        Awaiting = 2, 
        Error = 3, 
        Done = 4
    }
}
