/*
 * PATCH request for partial updates of a vendor invoice, returning the updated CreditorInvoice.
 * Patch maps field names to new values, all carried as strings, so the handler must convert each
 * value to its field's type. VendorInvoicePatchInternalRequest derives from this type and inherits
 * Patch.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[OpenApiExport]
[Route("/finance/vendorinvoice",
	   Verbs = "PATCH",
	   Summary = "Patch update a vendor invoice")]
public class VendorInvoicePatchRequest : IReturn<CreditorInvoice>
{
	[ApiMember(Name = "Patch",
			   DataType = "object",
			   IsRequired = true,
			   Description = "Patch update a vendor invoice",
			   ParameterType = "body")]
	public Dictionary<string, string> Patch { get; set; }
}
