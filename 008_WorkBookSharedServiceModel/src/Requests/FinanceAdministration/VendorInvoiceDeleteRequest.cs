/*
 * DELETE request that removes the creditor invoice named by Id in the path and returns a
 * CreditorInvoiceDeleteResponse. It is the counterpart of VendorInvoiceCancelRequest: per the
 * route summary, deletion is refused while a certain system variable is enabled, and cancellation
 * is used instead.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[OpenApiExport]
[Route("/finance/vendorinvoice/{Id}",
       Verbs = "DELETE",
       Summary = "Delete an creditor invoice. Cannot be done if system variable 1180 is enabled, use VendorInvoiceCancelRequest instead.")]
public class VendorInvoiceDeleteRequest : IReturn<CreditorInvoiceDeleteResponse>
{
	[ApiMember(
		Name = "Id",
		IsRequired = true,
		Description = "Id of the creditor invoice.",
		DataType = "integer",
		ParameterType = "path",
		Format = "int32")]
	public int Id { get; set; }

	/// <summary>
	/// Per its description, this only matters for imported vouchers. It is null when omitted.
	/// </summary>
	[ApiMember(Name = "ReasonMessage",
			   IsRequired = false,
			   Description = "Message used if the voucher imported from Pagero is deleted.",
			   DataType = "string",
			   ParameterType = "body")]
	public string ReasonMessage { get; set; }
}
