/*
 * Carries a popup flag and an optional message id for a remaining-amount check.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.PurchaseOrder;

public class PurchaseOrderRemainingAmountResult
{
    public bool ShowPopup { get; set; }

    public MessageEnum? MessageId { get; set; }
}
