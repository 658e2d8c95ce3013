/*
 * Request with no body that triggers the job invoice batch agent route.
 */
using ServiceStack;

namespace WorkBook.Agent.Logic.Request
{
    [Route("/job/invoices/batchagent", "POST")]
    public class InvoicesBatchAgentRequest : IReturnVoid
    {
    }
}
