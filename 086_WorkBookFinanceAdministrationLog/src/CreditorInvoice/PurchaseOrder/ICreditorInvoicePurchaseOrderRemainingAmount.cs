/*
 * Contract that checks a purchase order's remaining amount by id, answering the check wrapped in
 * Result.
 */
using System.Threading.Tasks;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.PurchaseOrder
{
    public interface ICreditorInvoicePurchaseOrderRemainingAmount
    {
        Task<Result<PurchaseOrderRemainingAmountResult>> CheckRemainingAmount(int purchaseOrderId);
    }
}
