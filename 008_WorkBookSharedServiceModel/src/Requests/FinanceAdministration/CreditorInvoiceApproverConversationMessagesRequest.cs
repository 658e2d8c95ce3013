/*
 * GET request on the same path as the message-posting request. With the same company, voucher and
 * recipient keys, it returns the list of CreditorInvoiceApproverMessage entries. The two routes
 * are told apart only by their HTTP verb.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Approval;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/approver/message/", Verbs = "GET", Summary = "Adds a new message on a creditor invoice approver.")]
public class CreditorInvoiceApproverConversationMessagesRequest : IReturn<List<CreditorInvoiceApproverMessage>>
{
	[ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "Query", DataType = "integer", Format = "int32", Description = "")]
	public int CompanyId { get; set; }

	/// <summary>
	/// A reference-type string, so a missing value stays null rather than empty.
	/// </summary>
	[ApiMember(Name = "VoucherNumber", IsRequired = true, ParameterType = "Query", DataType = "string", Description = "")]
	public string VoucherNumber { get; set; }

	[ApiMember(Name = "ToResourceId", IsRequired = true, ParameterType = "Query", DataType = "integer", Format = "int32", Description = "")]
	public int ToResourceId { get; set; }
}
