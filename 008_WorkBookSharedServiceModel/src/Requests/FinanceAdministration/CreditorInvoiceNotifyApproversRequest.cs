/*
 * A POST that asks the service to notify the approvers of the creditor invoice named in the route;
 * the two nullable switches choose the channels used.
 */
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/{Id}/notify/approvers", "POST", Summary = "Send approval notifications to the approvers of the creditor invoice with the provided ID, and force the vouchers awaiting your approval page to appear in their inbox if it isn't there already.")]
public class CreditorInvoiceNotifyApproversRequest : IReturnVoid
{
    [ApiMember(Name = "Id", Description = "The id of the creditor invoice to send approval notifications for.", IsRequired = true, ParameterType = "Path")]
    public int Id { get; set; }

    /// <summary>
    /// Both switches are nullable, and the documented default for each is false, so a request with
    /// neither set asks for no e-mail and no conversation.
    /// </summary>
    [ApiMember(Name = "SendEmail", Description = "Send an e-mail to the approvers. Defaults to false.", IsRequired = false, ParameterType = "Body")]
    public bool? SendEmail { get; set; }

    [ApiMember(Name = "SendConversation", Description = "Send an a conversation the the approvers' inbox. Defaults to false", IsRequired = false, ParameterType = "Body")]
    public bool? SendConversation { get; set; }
}
