/*
 * PUT request DTO that makes the given agent fetch inbound electronic creditor invoices and
 * returns the errors it collected as strings.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Agent.Logic.Request
{
    [Api("Fetch creditor invoices from Pagero")]
    [Route("/finance/creditor/electronic/pagero/invoices", "PUT", Summary = "Fetches inbound invoices from Pagero and creates WB creditor invoices. Returns a list of errors.")]
    public class CreditorInvoicesPageroRequest : IReturn<IList<string>>
    {
        public int AgentId { get; set; }
    }
}
