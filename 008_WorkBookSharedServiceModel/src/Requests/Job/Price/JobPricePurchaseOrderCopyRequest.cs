/*
 * Sends the data for creating or updating a purchase order from a price quote over PUT and
 * declares an int response. Method picks the copy strategy, and PriceData maps the quote
 * activities to suppliers.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

[OpenApiExport]
[Api("Copies data from PQ to PO.")]
[Route("/job/price/{Id}/purchaseorder/copy", "PUT")]
public class JobPricePurchaseOrderCopyRequest : IReturn<int>
{
    [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path", Description = "Id of the price quote")]
    public int Id { get; set; }

    [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Id of the job")]
    public int JobId { get; set; }

    [ApiMember(Name = "Method", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Method of how you wish to copy the data (see Enum 987)")]
    public int Method { get; set; }

    /// <summary>
    /// The key is a price quote activity id and the value is a supplier id that may be null; for
    /// example, {12: 5, 13: null} pairs activity 12 with supplier 5 and lists activity 13 with no
    /// supplier.
    /// </summary>
    [ApiMember(Name = "PriceData", IsRequired = true, DataType = "object", ParameterType = "body", Description = "A dictionary consisting of the price quote activity id and the corresponding supplier id")]
    public Dictionary<int, int?>? PriceData { get; set; }

    /// <summary>
    /// Optional; per its description it is the id of the current PO, and null when there is none.
    /// </summary>
    [ApiMember(Name = "PurchaseId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Id of the current PO")]
    public int? PurchaseId { get; set; }

    [ApiMember(Name = "CurrencyId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Currency id to change to.")]
    public int? CurrencyId { get; set; }

    /// <summary>
    /// With lines at 10% and 20% margin, 0 gives 15%, 1 gives 20% and 2 gives 10%; the stated
    /// default is 0.
    /// </summary>
    [ApiMember(Name = "Profit margin calculation type", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Describes which calculation to use for profit margin. 0 = Average, 1 = Highest, 2 = Lowest. Defaults to 0.")]
    public int? ProfitMarginCalculation { get; set; }

    /// <summary>
    /// Per the description, used only when Method three has been selected, as is ActivityId below.
    /// </summary>
    [ApiMember(ParameterType = "query", IsRequired = false, Description = "The ID of the supplier chosen by the user when method three has been selected.")]
    public int? VendorResourceId { get; set; }

    [ApiMember(ParameterType = "query", IsRequired = false, Description = "The ID of the activity chosen by the user when method three has been selected.")]
    public int? ActivityId { get; set; }

    [ApiMember(Name = "CopyHeader", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Copy the head data (including the curreny)?")]
    public bool? CopyHeader { get; set; }
}
