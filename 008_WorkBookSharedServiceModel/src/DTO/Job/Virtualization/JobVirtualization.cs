/*
 * Holds three read models for job screens: debtor rows from DebtorListCust, default invoice sale
 * and purchase figures with their currency, and a job's access flag with its status.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

[Alias("DebtorListCust")]
public class CustomerDebtorListVisualization
{
    /// <summary>
    /// DebId is the key rather than CustId, so several debtor rows can belong to the same customer
    /// and company.
    /// </summary>
    [PrimaryKey]
    [Alias("DebId")]
    public int Id { get; set; }

    [Alias("DebNo")]
    public string? DebtorNumber { get; set; }

    [Alias("DebName")]
    public string? DebtorName { get; set; }

    [Alias("CustId")]
    [ForeignKeyInformation(typeof(Customer), foreignKey: nameof(Customer.Id))]
    public int CustomerId { get; set; }

    [Alias("CompId")]
    [ForeignKeyInformation(typeof(Company), foreignKey: nameof(Company.Id))]
    public int CompanyId { get; set; }

    [Alias("IsBlocked")]
    public bool Blocked { get; set; }

    [Alias("DeliveryDebtorOnly")]
    public bool DeliveryDebtor { get; set; }

    [Alias("IsPrimary")]
    public bool Primary { get; set; }
}

public class InvoiceDefaultValuesVisualization
{
    /// <summary>
    /// Id is a string and has no PrimaryKey attribute, unlike the debtor type.
    /// </summary>
    public string? Id { get; set; }
    public decimal? HoursSale { get; set; }
    public decimal? MaterialSaleCurrency { get; set; }
    public decimal? ExternalProfit { get; set; }
    public decimal? PurchasesCurrency { get; set; }
    public int CurrencyId { get; set; }
}

public class JobAccessVirtualization
{
    public int Id { get; set; }
    public string? JobName { get; set; }
    public string? CustomerName { get; set; }
    public bool JobAccess { get; set; }
    public int StatusId { get; set; }
}
