using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;

/// <summary>
/// A finance period covering a settlement's post date, with its default inter-company accounts (InterCompanySettlementDbContext.GetFinancePeriods).
/// </summary>
public class FinancePeriodData
{
    [Alias("FinPeriodId")]
    public int Id { get; set; }
    public int? DefaultICInvoiceRevenueAccountId { get; set; }
    public int? DefaultICPurchaseInvoiceCostAccountId { get; set; }
    public int? DefaultInvoiceContraRevenueAccountId { get; set; }
    public int? DefaultInvoiceContraCostAccountId { get; set; }
}
