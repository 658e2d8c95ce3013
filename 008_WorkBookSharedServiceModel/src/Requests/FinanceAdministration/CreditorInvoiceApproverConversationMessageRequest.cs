/*
 * Request contract for posting a message to one approver of a creditor invoice. A typed
 * ServiceStack client sending it gets back one CreditorInvoiceApproverMessage. The voucher is
 * addressed by CompanyId plus VoucherNumber and the recipient by ToResourceId, all documented as
 * query parameters.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/approver/message/", Verbs = "POST", Summary = "Adds a new message on a creditor invoice approver.")]
public class CreditorInvoiceApproverConversationMessageRequest : IReturn<CreditorInvoiceApproverMessage>
{
	/// <summary>
	/// Documented as optional, but as a non-nullable int it binds as 0 when the caller leaves it
	/// out.
	/// </summary>
	[ApiMember(Name = "CompanyId", IsRequired = false, ParameterType = "Query", DataType = "integer", Format = "int32", Description = "")]
	public int CompanyId { get; set; }

	[ApiMember(Name = "VoucherNumber", IsRequired = false, ParameterType = "Query", DataType = "string", Description = "")]
	public string VoucherNumber { get; set; }

	[ApiMember(Name = "ToResourceId", IsRequired = true, ParameterType = "Query", DataType = "integer", Format = "int32", Description = "")]
	public int ToResourceId { get; set; }

	[ApiMember(Name = "MessageText", IsRequired = true, ParameterType = "Query", DataType = "string", Description = "The message")]
	public string MessageText { get; set; }
}
