using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;

/// <summary>
/// What a vendor company (Company) bills a job's owner company for: time, material, sales and purchase invoices, expenses.
/// Only the columns InterCompanySettlementDbContext reads.
/// </summary>
[Alias("JobInterCompanyBilling")]
public class JobInterCompanyBilling
{
    public int JobId { get; set; }
    public int Company { get; set; }
    public bool WithTimeRegistration { get; set; }
    public bool WithMaterialRegistration { get; set; }
    public bool WithSalesInvoices { get; set; }
    public bool WithPurchaseInvoices { get; set; }
    public bool WithExpenseRegistration { get; set; }
}
