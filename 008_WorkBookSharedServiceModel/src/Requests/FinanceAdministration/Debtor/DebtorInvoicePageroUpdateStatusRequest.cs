/*
 * Declares a PUT request, identified by the calling agent's id, that updates the statuses of
 * invoices already sent to the external electronic-invoicing service and returns no body.
 */
using System.ComponentModel.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
    [AgentRequest]
    [Route("/finance/debtor/electronic/pagero/status", "PUT", Summary = "Updates statuses of invoices send to Pagero")]
    [Restrict(RequestAttributes.Secure, VisibilityTo = RequestAttributes.None)]
    public class DebtorInvoicePageroUpdateStatusRequest : IReturnVoid
    {
        [ApiMember(Name = "AgentId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the calling Agent.")]
        public int AgentId { get; set; }
    }
}
