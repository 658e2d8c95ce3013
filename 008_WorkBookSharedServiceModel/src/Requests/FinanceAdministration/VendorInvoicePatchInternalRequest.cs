using ServiceStack;
// using ServiceStack.Auth; (nothing of it used here; the ServiceStack stand-in that this part references has no such namespace)
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

/// <summary>
/// This request is hidden from metadata and can only be called in-process. It extends the public
/// patch with flags that external callers must not be able to set.
/// </summary>
[ExcludeMetadata]
[Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
public class VendorInvoicePatchInternalRequest : VendorInvoicePatchRequest, IReturn<CreditorInvoice>
{
	public bool SkipCommentLogic { get; set; }

	public bool AllowEditCurrencyFactor { get; set; }

	public bool ForceUpdateTotalAmount { get; set; }

	public bool AllowCancel { get; set; }

	public bool SkipVatCalculation { get; set; }
}
