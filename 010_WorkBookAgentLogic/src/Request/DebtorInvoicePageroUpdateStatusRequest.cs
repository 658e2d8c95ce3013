/*
 * PUT request DTO that makes the given agent update the status of sent debtor invoices. It returns
 * nothing.
 */
using ServiceStack;

namespace WorkBook.Agent.Logic.Request
{
    [Api("Updates statuses of invoices send to Pagero")]
    [Route("/finance/debtor/electronic/pagero/status",  "PUT", Summary = "Updates statuses of invoices send to Pagero")]
    public class DebtorInvoicePageroUpdateStatusRequest : IReturnVoid
    {
        public int AgentId { get; set; }
    }
}
