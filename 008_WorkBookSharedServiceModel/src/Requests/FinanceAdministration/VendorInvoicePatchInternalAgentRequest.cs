using System.Collections.Generic;
using ServiceStack;
// using ServiceStack.Auth; (nothing of it used here; the ServiceStack stand-in that this part references has no such namespace)
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

/// <summary>
/// Hidden from metadata, but there is no AccessTo restriction here, unlike
/// VendorInvoicePatchInternalRequest. It carries only the patch and the VAT flag.
/// </summary>
[Restrict(VisibilityTo = RequestAttributes.None)]
public class VendorInvoicePatchInternalAgentRequest : IReturn<CreditorInvoice>
{
	public Dictionary<string, string> Patch { get; set; }

	public bool SkipVatCalculation { get; set; }
}
