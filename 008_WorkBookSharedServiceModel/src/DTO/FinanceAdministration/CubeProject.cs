/*
 * Maps one project ledger line of cost, sale, adjustment and invoice figures for a job through
 * ServiceStack OrmLite. [Alias] attributes bind properties to shorter column names, and
 * [ForeignKeyInformation] marks links to Job, Customer and JobStatus. The row has no stored key of
 * its own; Id is rebuilt each time it is read from ExpenseType, ReferenceNumber, ReferenceId and
 * JobId. Most other members are nullable, so code reading the monetary and gross profit figures
 * must expect null.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.Attributes.Business.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Attributes.Business.FinanceAdministration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
  public class CubeProject
  {
    /// <summary>
    /// [Ignore] keeps OrmLite from mapping Id to a column, so the [PrimaryKey] marker identifies a
    /// value built only in memory; changing any of the four source properties changes the key.
    /// </summary>
    [PrimaryKey]
    [Ignore]
    public string Id
    { 
      get
      {
        // Each part is zero padded to a fixed width and then cut to its last characters, giving a
        // 26 character key: 2 for the expense type and 8 for each of the others. For example,
        // ExpenseType 5, ReferenceNumber "AB12", ReferenceId 42 and JobId null yield "05" +
        // "0000AB12" + "00000042" + "00000000".
        var expType = ExpenseType.ToString("D2");
        // A null ReferenceNumber is treated as empty and pads to eight zeros, and a null JobId is
        // formatted as 0.
        var refNo = (ReferenceNumber ?? "").PadLeft(8, '0');
        var refId = ReferenceId.ToString("D8");
        var jobId = (JobId ?? 0).ToString("D8");
        // These Substring calls drop leading characters when a value is wider than its slot, so
        // ReferenceId 123456789 contributes "23456789" and ExpenseType 105 contributes "05"; only
        // the trailing digits take part in the key.
        expType = expType.Substring(expType.Length - 2);
        refNo = refNo.Substring(refNo.Length - 8);
        refId = refId.Substring(refId.Length - 8);
        jobId = jobId.Substring(jobId.Length - 8);
        return expType + refNo + refId + jobId;
      }
    }

    [Alias("ExpType")]
    public int ExpenseType { get; set; }

    public string LineType { get; set; }

    public int ReferenceId { get; set; }

    public string ReferenceNumber { get; set; }

    public DateTime? EntryDate { get; set; }

    public DateTime? PostDate { get; set; }

    public int? IsApproved { get; set; }

    [Alias("Journal")]
    public int? JournalNumber { get; set; }

    [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Job), "Id")]
    public int? JobId { get; set; }

    public string JobName { get; set; }

    public DateTime? JobEndDate { get; set; }

    [Alias("JobJournal")]
    public int? JobJournalNumber { get; set; }

    public DateTime? JobCreateDate { get; set; }

    public DateTime? JobDeliveryDate { get; set; }

    [Alias("JobCompany")]
    public string JobCompanyName { get; set; }

    [Alias("JobDepartment")]
    public string JobDepartmentName { get; set; }

    [Alias("JobType")]
    public string JobTypeName { get; set; }

    [Alias("JobResponsible")]
    public string JobResponsibleName { get; set; }

    public string JobDescription { get; set; }

    public string JobStatusDescription { get; set; }

    public string JobNextStepDescription { get; set; }

    public bool? JobIsPublic { get; set; }

    public bool? IsRetainerJob { get; set; }

    public bool? JobIsBillable { get; set; }

    public string PostingConfiguration { get; set; }

    /// <summary>
    /// CustomerId is non-nullable, unlike JobId, JobCompanyId and JobStatusId.
    /// </summary>
    [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Resources.Customer), "Id")]
    public int CustomerId { get; set; }

    public string CustomerName { get; set; }

    public string CustomerType { get; set; }

    [Alias("CustomerResponsible")]
    public string CustomerResponsibleName { get; set; }

    [Alias("PriceList")]
    public string PriceListDescription { get; set; }

    public string ProjectName { get; set; }

    public int? ActivityNumber { get; set; }

    public string ActivityName { get; set; }

    /// <summary>
    /// Quantity, the per-unit prices, Costs and TheoreticalSale are nullable decimals, while the
    /// actualized, open and total figures below are nullable ints and so carry no fractional part.
    /// </summary>
    public decimal? Quantity { get; set; }

    public decimal? CostPerUnit { get; set; }

    public decimal? SalePerUnit { get; set; }

    public decimal? Costs { get; set; }

    public decimal? TheoreticalSale { get; set; }

    public int? PercentageActualized { get; set; }

    public int? ActualizedCost { get; set; }

    public int? ActualizedSale { get; set; }

    public int? ActualizedAdjustment { get; set; }

    public int? OpenAdjustment { get; set; }

    public int? OpenSaleWithdAdjustment { get; set; }

    public int? OpenCost { get; set; }

    public int? TotalSaleWithOpenAdjustment { get; set; }

    public int? TotalAdjustment { get; set; }

    [Alias("TheoreticalGP")]
    public decimal? TheoreticalGrossProfit { get; set; }

    [Alias("TheoreticalActualGP")]
    public int? TheoreticalActualGrossProfit { get; set; }

    [Alias("OpenGPWithAdjustment")]
    public int? OpenGrossProfitWithAdjustment { get; set; }

    [Alias("ActualGP")]
    public int? ActualGrossProfit { get; set; }

    [Alias("TotalGPWithOpenAdjustment")]
    public int? TotalGrossProfitWithOpenAdjustment { get; set; }

    [Alias("Employee")]
    public string EmployeeName { get; set; }

    [Alias("EmployeeCompany")]
    public string EmployeeCompanyName { get; set; }

    [Alias("EmployeeDepartment")]
    public string EmployeeDepartmentName { get; set; }

    [Alias("Division")]
    public string DivisionName { get; set; }

    [Alias("Platform")]
    public string PlatformName { get; set; }

    [Alias("Team")]
    public string TeamName { get; set; }

    [Alias("Country")]
    public string CountryName { get; set; }

    [Alias("Region")]
    public string RegionName { get; set; }

    public string QualityLevel { get; set; }

    public string DebtorNumber { get; set; }

    public string DebtorName { get; set; }

    public string CreditorNumber { get; set; }

    public string CreditorName { get; set; }

    public string ClientSegment { get; set; }

    public string ClientGroup { get; set; }

    public string Dimension1 { get; set; }

    public string Dimension2 { get; set; }

    public string Dimension3 { get; set; }

    public string Dimension4 { get; set; }

    public string Dimension5 { get; set; }

    public string Dimension6 { get; set; }

    public string Dimension7 { get; set; }

    public string Dimension8 { get; set; }

    public string Dimension9 { get; set; }

    public string Dimension10 { get; set; }

    public int? JobCompanyId { get; set; }

    /// <summary>
    /// JobStatusId maps to the JobStatusID column, whose casing differs from the property, and
    /// links to JobStatus by its Id.
    /// </summary>
    [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.JobStatus), "Id"), Alias("JobStatusID")]
    public int? JobStatusId { get; set; }

    public string EntryDescription { get; set; }

    [Alias("PhaseNo")]
    public int? PhaseNumber { get; set; }

    public string PhaseName { get; set; }

    public int? AdjustmentType { get; set; }

    [Alias("AdjustmenttypeDesc")]
    public string AdjustmentTypeDescription { get; set; }

    public string InvoiceNumber { get; set; }

    /// <summary>
    /// InvoiceType is a nullable short; its text comes from the InvoiceTypeDesc column through
    /// InvoiceTypeDescription.
    /// </summary>
    public short? InvoiceType { get; set; }

    [Alias("InvoiceTypeDesc")]
    public string InvoiceTypeDescription { get; set; }

    public int? PartInvoiced { get; set; }
  }
}
