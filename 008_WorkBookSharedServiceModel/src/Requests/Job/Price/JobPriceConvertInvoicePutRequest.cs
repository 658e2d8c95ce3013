/*
 * Carries the PUT that fills an existing price quote from an existing invoice, with optional
 * switches that choose which parts are copied and whether amounts are reset from the price list.
 * It shares its route with the GET request that lists convertible invoices, and ServiceStack tells
 * the two apart by HTTP verb.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

[Route("/job/price/convert/invoice", "PUT", Summary = "Converts a price quote to an invoice")]
public class JobPriceConvertInvoicePutRequest : IReturnVoid
{
    /// <summary>
    /// PriceId is the target quote and InvoiceId is the source it is filled from.
    /// </summary>
    [ApiMember(Name = "PriceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The id of the price quote to copy the invoice to")]
    public int PriceId { get; set; }

    [ApiMember(Name = "InvoiceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "The id of the invoice to copy")]
    public int InvoiceId { get; set; }

    [ApiMember(Name = "CopyHeader", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copy the head data (including the curreny)?")]
    public bool? CopyHeader { get; set; }

    /// <summary>
    /// Unlike most switches here, its stated default is true, so a null value does not act like
    /// false.
    /// </summary>
    [ApiMember(Name = "CopyActivities", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copies activities and phases. Defaults to true")]
    public bool? CopyActivities { get; set; }

    [ApiMember(Name = "CopyNote", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copy the notes and comments?")]
    public bool? CopyNote { get; set; }

    /// <summary>
    /// Described as defaulting to false, while the four per-area flags after it default to true; a
    /// caller who wants only hours updated sets the other three to false explicitly.
    /// </summary>
    [ApiMember(Name = "UpdatePrices", IsRequired = false, Description = "Update values compared to price list. Defaults to false.")]
    public bool? UpdatePrice { get; set; }

    [ApiMember(Name = "UpdatePriceHours", IsRequired = false, Description = "Set hours to default values, special case if UpdatePriceOnlyNullOrZero is set. Depends on AddDefaultValues. Defaults to true.")]
    public bool? UpdatePriceHours { get; set; }

    [ApiMember(Name = "UpdatePriceMaterials", IsRequired = false, Description = "Set materials to default value, special case if UpdatePriceOnlyNullOrZero is set. Depends on AddDefaultValues. Defaults to true.")]
    public bool? UpdatePriceMaterials { get; set; }

    [ApiMember(Name = "UpdatePriceProfitMargin", IsRequired = false, Description = "Set profit margin to default value, special case if UpdatePriceOnlyNullOrZero is set. Depends on AddDefaultValues. Defaults to true.")]
    public bool? UpdatePriceProfitMargin { get; set; }

    [ApiMember(Name = "UpdatePricePurchases", IsRequired = false, Description = "Set purchases to default value, special case if UpdatePriceOnlyNullOrZero is set. Depends on AddDefaultValues. Defaults to true.")]
    public bool? UpdatePricePurchases { get; set; }

    /// <summary>
    /// When true, the update reaches only values that are null or 0; for example, an hour value of
    /// 0 gets the default, while 7.5 is left unchanged.
    /// </summary>
    [ApiMember(Name = "UpdatePriceOnlyNullOrZero", IsRequired = false, Description = "Only update the hour and profit values where the set value is null or 0. Depends on AddDefaultValues. Defaults to false.")]
    public bool? UpdatePriceOnlyNullOrZero { get; set; }
}
