using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;

/// <summary>
/// A posted settlement of a job and vendor company on or before the post date (InterCompanySettlementDbContext.GetPreviousSettlements).
/// The selected columns keep JobIcSettle's names (JobInterCompanySettlement's aliases).
/// </summary>
public class PreviousSettlementData
{
    public int JobId { get; set; }
    public DateTime? PostDate { get; set; }
    [Alias("VendorCompId")]
    public int VendorCompanyId { get; set; }
    [Alias("PostCompAmt")]
    public decimal? PostCompanyAmount { get; set; }
    [Alias("ShareAmt")]
    public decimal? ShareAmount { get; set; }
    public decimal? VendorHours { get; set; }
    public decimal? ExceededCost { get; set; }
}
