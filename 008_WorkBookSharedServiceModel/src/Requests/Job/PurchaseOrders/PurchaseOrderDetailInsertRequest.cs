/*
 * Describes the PUT call that inserts one line into an existing purchase order and returns the
 * created PurchaseOrderDetail. The route has no path parameters, so the target PurchaseId and
 * every other field arrive as query or body values. PurchaseId is the only non-nullable value
 * type. The numeric line fields are nullable decimals, so each can be omitted on its own.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [OpenApiExport]
    [Route("/purchase/detail/insert", Verbs = "PUT", Summary = @"Request for inserting purchase order details")]
    public class PurchaseOrderDetailInsertRequest : IReturn<PurchaseOrderDetail>
    {
        /// <summary>
        /// A missing PurchaseId binds as 0 because int cannot be null; IsRequired in ApiMember
        /// documents the need but does not enforce it.
        /// </summary>
        [ApiMember(Name = "PurchaseId", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = true, Description = "The id of the purchase order that the details should be inserted into")]
        public int PurchaseId { get; set; }
        [ApiMember(Name = "IndexNumber", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false, Description = "The index number of the purchase order detail")]
        public int? IndexNumber { get; set; }
        /// <summary>
        /// Subject and Contents are marked required in the metadata but are plain strings, so an
        /// omitted value reaches the service as null.
        /// </summary>
        [ApiMember(Name = "Subject", DataType = "string", ParameterType = "query", IsRequired = true, Description = "Contains the activity text")]
        public string Subject { get; set; }
        [ApiMember(Name = "Contents", DataType = "string", ParameterType = "query", IsRequired = true, Description = "Contains the activity description")]
        public string Contents { get; set; }
        [ApiMember(Name = "ShowVendor", DataType = "boolean", ParameterType = "query", IsRequired = false, Description = "Controls whether the Purchase order should be shown for the line. The property is controlled by the user setting POShowDefaultValue. If the setting hasn't been set or not defined in the request, it defaults to true")]
        public bool? ShowVendor { get; set; }
        /// <summary>
        /// The amounts are decimal in C# but documented as double-format numbers, which is how
        /// OpenAPI clients see them.
        /// </summary>
        [ApiMember(Name = "Unit", DataType = "number", Format = "double", ParameterType = "query", IsRequired = false, Description = "Number of units for the purchase order detail")]
        public decimal? Unit { get; set; }
        [ApiMember(Name = "UnitCost", DataType = "number", Format = "double", ParameterType = "query", IsRequired = false, Description = "Cost per unit for the purchase order detail")]
        public decimal? UnitCost { get; set; }
        [ApiMember(Name = "UnitCostTotal", DataType = "number", Format = "double", ParameterType = "query", IsRequired = false, Description = "Total cost for all units")]
        public decimal? UnitCostTotal { get; set; }
        [ApiMember(Name = "ProfitMargin", DataType = "number", Format = "double", ParameterType = "query", IsRequired = false, Description = "The profit margin of the line")]
        public decimal? ProfitMargin { get; set; }
        [ApiMember(Name = "ActivityId", DataType = "integer", Format = "int32", ParameterType = "query", IsRequired = false, Description = "Activity Id for the purchase order detail")]
        public int? ActivityId { get; set; }
        /// <summary>
        /// Nullable, so ordinary inserts simply leave it out.
        /// </summary>
        [ApiMember(Name = "OverrideCurrencyRate", DataType = "number", Format = "double", ParameterType = "query", IsRequired = false, Description = "Hidden column to be set when importing from price quote line with a currency set - if defined expresses the currency conversion rate between PO currency and Company currency to find company currency sale value")]
        public decimal? OverrideCurrencyRate { get; set; }
    }
}
