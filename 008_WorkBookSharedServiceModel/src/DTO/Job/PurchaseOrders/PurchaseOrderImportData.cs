/*
 * Maps rows of the JobReqImportDataView view, giving a purchase order's status, title, job and
 * customer names, currency and cost in that currency.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

[Alias("JobReqImportDataView")]
public class PurchaseOrderImportData
{
    [PrimaryKey]
    [AutoIncrement]
    [Alias("ReqId")]
    public int Id { get; set; }

    [Alias("ReqStat")]
    public int Status { get; set; }

    [Alias("ReqTitle")]
    public string Title { get; set; }
    
    [Alias("JobID")]
    [ForeignKeyInformation(typeof(Job), "Id")]
    public int JobId { get; set; }
    
    [Alias("JobNavn")]
    public string JobName { get; set; }
    
    [Alias("CustName")]
    public string CustomerName { get; set; }

    [Alias("CurrencyID")]
    public int? CurrencyId { get; set; }

    [Alias("ReqCostCurr")]
    public decimal? CostCurrency { get; set; }

    /// <summary>
    /// Without an Alias the column name is VendorResourceId; it is nullable, unlike ResourceId
    /// below.
    /// </summary>
    public int? VendorResourceId { get; set; }
    
    /// <summary>
    /// ResourceId reads the ResId column and carries PrimaryKey and AutoIncrement, as Id does.
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    [Alias("ResId")]
    [ForeignKeyInformation(typeof(Resource), "Id")]
    public int ResourceId { get; set; }
}
