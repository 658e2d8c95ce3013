/*
 * Declares a request, hidden from metadata and limited to in-process access, that wraps one
 * PaymentOnHoldVisualization of values to update and returns a boolean.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class UpdatePaymentOnHoldStatusRequest : IReturn<bool>
    {
        public PaymentOnHoldVisualization PaymentOnHoldValuesToUpdate { get; set; }

    }
}
