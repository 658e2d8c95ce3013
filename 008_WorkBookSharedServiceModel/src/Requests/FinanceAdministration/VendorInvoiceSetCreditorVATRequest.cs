/*
 * POST request that applies one creditor VAT, given by CreditorVATId, to every detail line of the
 * invoice named by Id in the path, and reports the outcome as a bool.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/vendorinvoice/{Id}/creditorvat", Summary = "Sets the creditor VAT accross all of the detail lines of the invoice.", Verbs = "POST")]
public class VendorInvoiceSetCreditorVATRequest : IReturn<bool>
{
	/// <summary>
	/// nameof keeps the documented names in step with the properties if they are renamed.
	/// </summary>
	[ApiMember(
		Name = nameof(Id),
		IsRequired = true,
		Description = "Id of the voucher to set the global creditor VAT on.",
		DataType = "integer",
		ParameterType = "path",
		Format = "int32")]
	public int Id { get; set; }

	[ApiMember(
		IsRequired = true,
		Name = nameof(CreditorVATId),
		Description = "The Id of the VAT to impose upon all of the detail lines belonging to the given invoice.",
		DataType = "integer",
		Format = "int32",
		ParameterType = "Body")]
	public int CreditorVATId { get; set; }
}
