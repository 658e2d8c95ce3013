/*
 * Maps one row of GetJobPriceForApproval, a job price quote awaiting approval, and uses the
 * ShouldSerializeFields base class to narrow which of its properties are named for serialization.
 * Each row has its own auto-increment RowId key, and the price id from the PriceId column sits
 * separately in Id. GetFields answers with a fixed set of property names when the flags include
 * Custom, and with null otherwise.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp;

[DatabaseFunctionOutput("GetJobPriceForApproval")]
public class FollowUpPriceQuoteForApprovalDTO : ShouldSerializeFields
{
    /// <summary>
    /// The key is RowId rather than the price id, so rows are identified apart from the PriceId
    /// value held in Id.
    /// </summary>
    [PrimaryKey, AutoIncrement]
    public int RowId { get; set; }                                                              /* Unique Pkey */
    [Alias("PriceId")]
    public int Id { get; set; }                                                                 /* PriceId */

    [Alias("CustName")]
    public string CustomerName { get; set; }                                                    /* CustName */
    
    [Alias("JobID"), ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id))]
    public int JobId { get; set; }                                                              /* JobId */
    
    public string JobText { get; set; }                                                         /* JobText */

    public string JobQuote { get; set; }                                                        /* JobQuote */

    /// <summary>
    /// The JobStatusId column is read into a property named JobStatus, and GetFields refers to it
    /// by that property name, not by the column name.
    /// </summary>
    [Alias("JobStatusId")]
    public int JobStatus { get; set; }                                                          /* JobStatus */

    [Alias("PriceResponsibleId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int ResourceId { get; set; }                                                         /* ResourceId */
    [Alias("PriceResponsible")]
    public string ResourceName { get; set; }                                                    /* ResourceName */
    
    [Alias("Initials")]
    public string ResourceInitials { get; set; }                                                /* ResourceInitials */

    public DateTime PriceDate { get; set; }                                                     /* PriceDate */

    public string? ApproverRole { get; set; }                                                   /* ApproverRole */

    public string? CurrencyCode { get; set; }                                                   /* CurrencyCode */
    
    public decimal AmountSale { get; set; }                                                     /* AmountSale */

    public decimal AmountGrossProfit { get; set; }                                              /* AmountGrossProfit */

    public decimal AmountNetProfit { get; set; }                                                /* AmountNetProfit */
    
    [Alias("ApproverResourceList")]
    public string? ApproversList { get; set; }                                                  /* ApproverList */

    [Alias("JobProjectRetainerMasterJob")]
    public int MasterJob { get; set; }                                                          /* MasterJob */

    [Alias("JobProjectRetainerDeliveryJob")]
    public int DeliveryJob { get; set; }                                                        /* DeliveryJob */

    /// <summary>
    /// HasFlag is true when every bit of Custom is set, so flags holding Custom plus other bits
    /// still return the set. For example, Custom alone yields the 17 names below, and a value
    /// without Custom yields null. Each call builds a new set. The names are plain strings that
    /// must match property names exactly, so a renamed property needs its entry changed by hand.
    /// AmountGrossProfit and AmountNetProfit are not in the set.
    /// </summary>
    public override HashSet<string>? GetFields(ShouldSerializeEnum flags)
    {
        return flags.HasFlag(ShouldSerializeEnum.Custom) 
            ? new() { "RowId", "Id", "CustomerName", "JobId", "JobText", "JobQuote", "JobStatus",
                "ResourceId", "ResourceName", "ResourceInitials", "PriceDate", "ApproverRole", "CurrencyCode",
                "ApproversList", "MasterJob", "DeliveryJob", "AmountSale" } 
            : null;

    }
}
