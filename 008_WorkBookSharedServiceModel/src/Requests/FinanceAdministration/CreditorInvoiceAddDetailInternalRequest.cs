/*
 * Bundles a public add-line request with switches that let in-process code skip checks, VAT steps
 * or the notification, and answers with a list of details instead of the public request's single
 * detail.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

/// <summary>
/// VisibilityTo None keeps this request off the metadata pages, and AccessTo InProcess admits it
/// only from inside the same process, so HTTP clients cannot set the skip switches.
/// </summary>
[Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
public class CreditorInvoiceAddDetailInternalRequest : IReturn<List<CreditorInvoiceDetail>>
{
    public CreditorInvoiceAddLineRequest AddLineRequest { get; set; }

    public bool SkipPriceFactorCheck { get; set; }

    /// <summary>
    /// This is the only switch that starts as true; every other flag stays false unless a caller
    /// sets it.
    /// </summary>
    public bool SendNotification { get; set; } = true;

    public bool AllowNetCurrency { get; set; }

    public bool SkipAccessCheck { get; set; }

    public bool SkipActivityVat { get; set; }

    public bool SkipCreditorVat { get; set; }
}
