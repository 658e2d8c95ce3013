/*
 * POST request that moves one line of a vendor invoice to a different activity and returns the
 * updated CreditorInvoice. The invoice Id comes from the path, while ActivityId and LineId come
 * from the body.
 */
using ServiceStack;
// using ServiceStack.Auth; (nothing of it used here; the ServiceStack stand-in that this part references has no such namespace)
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/vendorinvoice/{Id}/reallocateactivity", Summary = "Change the creditor invoice activity.", Verbs = "POST")]
public class VendorInvoiceReallocateActivityRequest : IReturn<CreditorInvoice>
{
	[ApiMember(Name = "Id", IsRequired = true, ParameterType = "Path", DataType = "integer", Format = "int32", Description = "The ID of the invoice to copy.")]
	public int Id { get; set; }

	[ApiMember(Name = "ActivityId", IsRequired = true, ParameterType = "Body", DataType = "integer", Format = "int32", Description = "The activity id to assign to the voucher.")]
	public int ActivityId { get; set; }

	/// <summary>
	/// All three ids are non-nullable ints, so any that is left out binds as 0 rather than null.
	/// </summary>
	[ApiMember(Name = "LineId", IsRequired = true, ParameterType = "Body", DataType = "integer", Format = "int32", Description = "The line to change activity on.")]
	public int LineId { get; set; }
}
