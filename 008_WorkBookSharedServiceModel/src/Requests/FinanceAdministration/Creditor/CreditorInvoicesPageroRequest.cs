using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditor
{
    /// <summary>
    /// Fetches inbound invoices from Pagero and creates creditor invoices from them
    /// </summary>
    [AgentRequest]
    [Route("/finance/creditor/electronic/pagero/invoices", "PUT",
        Summary = "Fetches inbound invoices from Pagero and creates WB creditor invoices. Returns a list of errors.")]
    [Restrict(RequestAttributes.Secure, VisibilityTo = RequestAttributes.None)]
    public class CreditorInvoicesPageroRequest : IReturn<System.Collections.Generic.IList<string>>
    {
        /// <summary>
        /// Id of the calling Agent.
        /// </summary>
        [ApiMember(Name = "AgentId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the calling Agent.")]
        public int AgentId { get; set; }
    }
}
