/*
 * POST request that cancels a creditor invoice and returns a CreditorVoucherCancellationResponse.
 * Unlike the delete request, the invoice Id here is a query parameter rather than part of the
 * path. Per the route summary, cancelling depends on the same system variable under which
 * VendorInvoiceDeleteRequest is refused.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[OpenApiExport]
[Route("/finance/vendorinvoice/cancel",
	   Verbs = "POST",
	   Summary = "Cancel an creditor invoice. This requires system variable 1180 to be enabled.")]
public class VendorInvoiceCancelRequest : IReturn<CreditorVoucherCancellationResponse>
{
	[ApiMember(
		Name = "Id",
		IsRequired = true,
		Description = "Id of the creditor invoice.",
		DataType = "integer",
		ParameterType = "query",
		Format = "int32")]
	public int Id { get; set; }

	/// <summary>
	/// Going by its description, this only matters for imported vouchers. It is null when not sent.
	/// </summary>
	[ApiMember(Name = "ReasonMessage",
			   IsRequired = false,
			   Description = "Message used if the voucher imported from Pagero is canceled.",
			   DataType = "string",
			   ParameterType = "body")]
	public string ReasonMessage { get; set; }
}
