/*
 * POST request that takes only the invoice Id from the path. Going by the Id's description, it
 * adds the invoice's approvers to the conversation linked to that invoice, and the handler replies
 * with a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/{Id}/conversation/subscribe/approvers", Verbs = "POST", Summary = "Releases voucher number from the creditor invoice finance sequence. Call this request if you got a voucher number from CreditorInvoiceNewVoucherNumberRequest, but didn't use it anyway.")]
public class CreditorInvoiceConversationSubscribeApproversRequest : IReturn<bool>
{
	[ApiMember(Name = "Id", IsRequired = true, ParameterType = "Path", DataType = "integer", Format = "int32", Description = "The ID of the invoice where you want invoice approvers to be added to the linked conversation.")]
	public int Id { get; set; }
}
