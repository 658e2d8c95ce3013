/*
 * Bodyless POST request for the invoice batch agent, hidden from metadata listings and returning
 * no response.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [AgentRequest]
    [Restrict(VisibilityTo = RequestAttributes.None)]
    [Route("/job/invoices/batchagent", "POST")]
    public class InvoicesBatchAgentRequest : IReturnVoid
    {
    }
}
