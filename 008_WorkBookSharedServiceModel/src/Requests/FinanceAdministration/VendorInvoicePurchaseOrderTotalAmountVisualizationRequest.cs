/*
 * A GET that computes the total amount of one purchase order for a given creditor, posting date
 * and optional currency, so the figure is known before any creditor invoice is created.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/visualization/purchaseorder/{PurchaseOrderId}/amount/total", "GET", Summary = "Get the total amount of a purchase order based on CreditorId, CurrencyId and Posting Date. Ideal for calculating the total amount before making a creditor invoice.")]
public class VendorInvoicePurchaseOrderTotalAmountVisualizationRequest : IReturn<CreditorInvoicePurchaseOrderTotalAmountVisualization>
{
    /// <summary>
    /// Filled from the {PurchaseOrderId} route segment.
    /// </summary>
    [ApiMember(Name = "PurchaseOrderId", IsRequired = true, Description = "The ID of the purchase order that you wish to calculate the total amount for.", DataType = "integer", Format = "int32", ParameterType = "Body")]
    public int PurchaseOrderId { get; set; }

    [ApiMember(Name = "CreditorId", IsRequired = true, Description = "The creditor that is associated with the purchase order.", DataType = "integer", Format = "int32", ParameterType = "Body")]
    public int CreditorId { get; set; }

    /// <summary>
    /// A non-nullable DateTime, so an omitted value becomes DateTime.MinValue rather than null;
    /// because the date drives the VAT rate, send the real posting date.
    /// </summary>
    [ApiMember(Name = "PostDate", IsRequired = true, Description = "The posting date, this affects the VAT rate applied to the total amount.", DataType = "string", Format = "date-time", ParameterType = "Body")]
    public DateTime PostDate { get; set; }

    /// <summary>
    /// Starts as null, and left null it selects the purchase order's own currency, per the
    /// documented default.
    /// </summary>
    [ApiMember(Name = "CurrencyId", IsRequired = false, Description = "The currency ID that the total amount should be expressed in. Defaults to the currency used on the purchase order.", DataType = "integer", Format = "int32", ParameterType = "Body")]
    public int? CurrencyId { get; set; } = null;
}
