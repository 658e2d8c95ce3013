/*
 * Maps a line of a purchase order to the JobReqDtl table and doubles as a ServiceStack request on
 * PUT /purchase/detail whose response is the same type. Each line points to its purchase order by
 * PurchaseId, may be tied to an activity and to a job type detail and value, and carries units,
 * costs, sales and a margin. Aliases map several property names to differing column names, such as
 * PurchaseId to ReqId and ActivityId to AID.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

[Alias("JobReqDtl")]
[Route("/purchase/detail", Verbs = "PUT")]
public class PurchaseOrderDetail : IReturn<PurchaseOrderDetail>
{
    /// <summary>
    /// With AutoIncrement, the database generates the id when a row is inserted.
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    [Alias("RecId")]
    [ApiMember(Name="Id", Description = "The id of the purchase order detail", DataType = "integer", Format = "int32", IsRequired = true)]
    public int Id { get; set; }

    [ForeignKeyInformation(typeof(PurchaseOrder), "Id")]
    [Alias("ReqId")]
    [ApiMember(Name="PurchaseId", Description = "The purchase order id that relates to the purchase order detail", DataType = "integer", Format = "int32", IsRequired = true)]
    public int PurchaseId { get; set; }

    [Alias("IndexNo")]
    [ApiMember(Name="IndexNumber", Description = "The index number of the purchase order detail", DataType = "integer", Format="int32", IsRequired = false)]
    public int? IndexNumber { get; set; }

    [ApiMember(Name="Subject", Description = "Contains the activity text", DataType = "string", IsRequired = true)]
    public string Subject { get; set; }

    [ApiMember(Name="Contents", Description = "Contains the activity description", DataType = "string", IsRequired = true)]
    public string Contents { get; set; }

    /// <summary>
    /// As a non-nullable bool, a ShowVendor missing from the request body deserialises to false;
    /// the default of true named in the description is not applied in this class.
    /// </summary>
    [Alias("VendorVis")]
    [ApiMember(Name="ShowVendor", Description = "Controls whether the Purchase order should be shown for the line. The property is controlled by the user setting POShowDefaultValue. If the setting hasn't been set or not defined in the request, it defaults to true", DataType = "boolean", IsRequired = true)]
    public bool ShowVendor { get; set; }

    [Alias("PackinglistVis")]
    [ApiMember(Name="ShowPacking", Description = "If true, the purchase order detail shows the packing. Otherwise, it does not.", DataType = "boolean", IsRequired = true)]
    public bool ShowPacking { get; set; }

    /// <summary>
    /// ValueId and SysJobTypeDetailId are both optional links into job type settings; the attribute
    /// names the target type without giving a key column.
    /// </summary>
    [ForeignKeyInformation(typeof(JobTypeDetailValues))]
    [ApiMember(Name="ValueId", Description = "The corresponding job type detail value id.", DataType = "integer", Format = "int32", IsRequired = false)]
    public int? ValueId { get; set; }

    [ForeignKeyInformation(typeof(JobTypeDetail))]
    [ApiMember(Name="SysJobTypeDetailId", Description = "The corresponding job type detail id.", DataType = "integer", Format = "int32", IsRequired = false)]
    public int? SysJobTypeDetailId { get; set; }

    /// <summary>
    /// Unit, UnitCost and UnitCostTotal are stored as given and nothing here multiplies them, so
    /// for 4 units at 25 the total only reads 100 if the caller sets it that way.
    /// </summary>
    [ApiMember(Name="Unit", Description = "The number of units", DataType = "number", Format="decimal", IsRequired = false)]
    public decimal? Unit { get; set; }

    [ApiMember(Name="UnitCost", Description = "The cost per unit", DataType = "number", Format="decimal", IsRequired = false)]
    public decimal? UnitCost { get; set; }

    [ApiMember(Name="UnitCostTotal", Description = "The amount of units multiplied by the cost per unit", DataType = "number", Format="decimal", IsRequired = false)]
    public decimal? UnitCostTotal { get; set; }

    [Alias("AID")]
    [ForeignKeyInformation(typeof(Activity))]
    [ApiMember(Name="ActivityId", Description = "The identifier of the associated activity.", DataType = "integer", Format="int32", IsRequired = false)]
    public int? ActivityId { get; set; }

    /// <summary>
    /// UnitSaleTotal and ProfitMargin are stored apart from the cost fields; no margin calculation
    /// happens in this class.
    /// </summary>
    [ApiMember(Name="UnitSaleTotal", Description = "Total sales value of the purchase order line", DataType = "number", Format="decimal", IsRequired = false)]
    public decimal? UnitSaleTotal { get; set; }

    [ApiMember(Name="ProfitMargin", Description = "Profit margin on the purchase order line", DataType = "number", Format="decimal", IsRequired = false)]
    public decimal? ProfitMargin { get; set; }

    /// <summary>
    /// As a decimal?, null means no override rate, which is distinct from a rate of 0.
    /// </summary>
    [ApiMember(Name="OverrideCurrencyRate", Description = "Hidden column to be set when importing from price quote line with a currency set - if defined expresses the currency conversion rate between PO currency and Company currency to find company currency sale value", DataType = "number", Format="decimal", IsRequired = false)]
    public decimal? OverrideCurrencyRate { get; set; }
}
