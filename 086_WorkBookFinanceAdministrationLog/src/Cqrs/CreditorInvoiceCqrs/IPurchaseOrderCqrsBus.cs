/*
 * Contract answering a yes-or-no flag for one purchase order id.
 */
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;

public interface IPurchaseOrderCqrsBus
{
    Task<bool> GetPurchaseOrderAmountSpecification(int purchaseOrderId);
}
