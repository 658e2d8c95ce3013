/*
 * Describes one finance posting row as read through ServiceStack OrmLite, with journal and voucher
 * identity, dates, amounts in base and foreign currency, and descriptive names for customer,
 * debtor, creditor, job, organisation, activity, geography and ten free dimensions. [Alias]
 * attributes bind properties to differently named columns, and [ForeignKeyInformation] tags the
 * three nullable ids with the entity type and key member they point to. The class has no behaviour
 * of its own; it is only filled and read by the queries that use it.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
  public class CubeFinance
  {
    /// <summary>
    /// Id is the only [PrimaryKey] and is a plain int with no AutoIncrement, so its value comes
    /// from the source rows rather than being generated on insert.
    /// </summary>
    [PrimaryKey]
    public int Id { get; set; }

    [Alias("Company")]
    public string CompanyName { get; set; }

    [Alias("JournNo")]
    public int JournalNumber { get; set; }

    [Alias("VouchNo")]
    public string VoucherNumber { get; set; }

    public string Account { get; set; }

    public string AccountNumber { get; set; }
    public string AccountDescription { get; set; }

    public DateTime PostDate { get; set; }
    [Alias("VouchDate")]
    public DateTime VoucherDate { get; set; }

    /// <summary>
    /// Amount is non-nullable, while AmountCredit and AmountDebit are nullable, so code reading the
    /// split columns must handle null.
    /// </summary>
    public decimal Amount { get; set; }

    public decimal? AmountCredit { get; set; }

    public decimal? AmountDebit { get; set; }

    public string Currency { get; set; }

    public decimal AmountCurrency { get; set; }

    public string PostText { get; set; }

    [Alias("Customer")]
    public string CustomerName { get; set; }

    public string Debtor { get; set; }

    public string DebtorAccountNumber { get; set; }

    public string DebtorAccountName { get; set; }

    public string Creditor { get; set; }
    public string CreditorAccountNumber { get; set; }
    public string CreditorAccountName { get; set; }

    [Alias("JobType")]
    public string JobTypeName { get; set; }

    public string Job { get; set; }

    /// <summary>
    /// JobId, ActivityId and CompanyId are nullable, so a posting need not link to any of them;
    /// Job, JobName, Activity and ActivityText hold text copies that can be read without a join.
    /// </summary>
    [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Job), "Id")]
    public int? JobId { get; set; }

    public string JobName { get; set; }

    [Alias("Project")]
    public string ProjectName { get; set; }

    [Alias("JobResponsible")]
    public string JobResponsibleName { get; set; }

    [Alias("JobCustomerResponsible")]
    public string JobCustomerResponsibleName { get; set; }

    [Alias("Division")]
    public string DivisionName { get; set; }

    [Alias("Department")]
    public string DepartmentName { get; set; }

    [Alias("Team")]
    public string TeamName { get; set; }

    [Alias("EmployeeDepartment")]
    public string EmployeeDepartmentName { get; set; }

    [Alias("Employee")]
    public string EmployeeName { get; set; }

    public string Activity { get; set; }

    [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Activities.Activity), "Id")]
    public int? ActivityId { get; set; }

    public string ActivityText { get; set; }

    public string Product { get; set; }

    [Alias("Platform")]
    public string PlatformName { get; set; }

    [Alias("Country")]
    public string CountryName { get; set; }

    [Alias("Region")]
    public string RegionName { get; set; }

    public string QualityLevel { get; set; }

    /// <summary>
    /// The ten DimN columns surface as the strings Dimension1 to Dimension10, with no further
    /// typing.
    /// </summary>
    [Alias("Dim1")]
    public string Dimension1 { get; set; }

    [Alias("Dim2")]
    public string Dimension2 { get; set; }

    [Alias("Dim3")]
    public string Dimension3 { get; set; }

    [Alias("Dim4")]
    public string Dimension4 { get; set; }

    [Alias("Dim5")]
    public string Dimension5 { get; set; }

    [Alias("Dim6")]
    public string Dimension6 { get; set; }

    [Alias("Dim7")]
    public string Dimension7 { get; set; }

    [Alias("Dim8")]
    public string Dimension8 { get; set; }

    [Alias("Dim9")]
    public string Dimension9 { get; set; }

    [Alias("Dim10")]
    public string Dimension10 { get; set; }

    public string Source { get; set; }

    /// <summary>
    /// Build and patch numbers are nullable ints recorded on each row next to Source.
    /// </summary>
    [Alias("DbBuildNo")]
    public int? DatabaseBuildNumber { get; set; }

    [Alias("DbPatchNo")]
    public int? DatabasePatchNumber { get; set; }

    [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company), "Id")]
    public int? CompanyId { get; set; }
  }
}
