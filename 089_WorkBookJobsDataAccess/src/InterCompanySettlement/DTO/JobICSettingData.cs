using ServiceStack.DataAnnotations;

namespace WorkBook.Jobs.DataAccess.InterCompanySettlement.DTO;

/// <summary>
/// A job's inter-company billing setting for one vendor company (JobElements joined to JobInterCompanyBilling, read by
/// InterCompanySettlementDbContext.GetJobInterCompanySettingsWithLock).
/// </summary>
public class JobICSettingData
{
    public int JobId { get; set; }

    /// <summary>The billing row's Company column: the vendor company.</summary>
    [Alias("Company")]
    public int VendorCompanyId { get; set; }

    public bool ExceedActMarginConsumption { get; set; }
    public bool TreatNegativeExpendituresAsCost { get; set; }
    public bool WithTimeRegistration { get; set; }
    public bool WithMaterialRegistration { get; set; }
    public bool WithSalesInvoices { get; set; }
    public bool WithPurchaseInvoices { get; set; }
    public bool WithExpenseRegistration { get; set; }
}
