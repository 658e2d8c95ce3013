namespace WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;

/// <summary>
/// The time that a vendor company's employees registered on a job of the owner company, summed per finance period
/// (InterCompanySettlementDbContext.GetTimeRegData): hours and their inter-company sale (TimeReg.ICSale).
/// </summary>
public class TimeRegData
{
    public int FinPeriodId { get; set; }
    public int JobId { get; set; }
    public int VendorCompanyId { get; set; }
    public decimal? Hours { get; set; }
    public decimal? Amount { get; set; }
}
