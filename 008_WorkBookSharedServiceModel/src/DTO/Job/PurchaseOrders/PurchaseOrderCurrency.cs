/*
 * Maps JobReqCurrency rows, holding one currency's date, rate, factor, cost, sale and remaining
 * cost for a purchase order within a job.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

[Alias("JobReqCurrency")]
public class PurchaseOrderCurrency
{
    [PrimaryKey]
    [Ignore]
    public string Id
    {
        // Builds a string key from the two ids, e.g. PurchaseOrderId 12 and CurrencyId 3 give
        // "12_3"; [Ignore] keeps it out of the table.
        get => PurchaseOrderId + "_" + CurrencyId;
        // The setter discards any value, so the key always follows the two ids.
        set { }
    }

    [PrimaryKey]
    [AutoIncrement]
    [ForeignKeyInformation(typeof(PurchaseOrder), "Id")]
    [Alias("ReqId")]
    public int PurchaseOrderId { get; set; }
    
    [PrimaryKey]
    [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
    public int CurrencyId { get; set; }
    
    [ForeignKeyInformation(typeof(Job), "Id")]
    public int JobId { get; set; }

    public DateTime? CurrencyDate { get; set; }
    public decimal? CurrencyRate { get; set; }
    public decimal? CurrencyFactor { get; set; }
    
    [Alias("ReqCost")]
    public decimal? Cost { get; set; }
    
    [Alias("ReqSale")]
    public decimal? Sale { get; set; }
    
    public DateTime? UpdateDate { get; set; }
    
    public int? UpdateRecourceId { get; set; }
    
    [Alias("ReqCostRemaining")]
    public decimal? CostRemaining { get; set; }
}
