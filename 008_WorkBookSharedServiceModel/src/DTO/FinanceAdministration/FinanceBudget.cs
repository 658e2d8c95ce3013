/*
 * Maps finance budget headers stored in the FinBud table through ServiceStack OrmLite, along with
 * a flat visualization shape of the same header. FinanceBudget binds each property to its short
 * column name with [Alias] and links the company, finance year, resources and up to 24 finance
 * periods through [ForeignKeyInformation]. Both types derive Approved in memory from the approver
 * fields instead of reading it from a column.
 */
using ServiceStack.DataAnnotations;
using System;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
  [Alias("FinBud")]
  public class FinanceBudget
  {
    /// <summary>
    /// Id and CompanyId both carry [PrimaryKey], and Id is also [AutoIncrement] on the FbId column,
    /// so inserts leave Id for the database to assign while CompanyId comes from the caller.
    /// </summary>
    [PrimaryKey]
    [AutoIncrement]
    [Alias("FbId")]
    public int Id { get; set; }

    [PrimaryKey]
    [Alias("CompId")]
    [ForeignKeyInformation(typeof(Company), "Id")]
    public int CompanyId { get; set; }

    public string Title { get; set; }

    [Alias("FinYearId")]
    [ForeignKeyInformation(typeof(FinanceYear), "Id")]
    public int YearId { get; set; }

    [Alias("CalcFactor")]
    public int CalculationFactor { get; set; }

    public int DetailType { get; set; }

    [Alias("RespResId")]
    [ForeignKeyInformation(typeof(Resource), "Id")]
    public int ResponsibleResourceId { get; set; }

    [Alias("IsActive")]
    public bool Active { get; set; }

    /// <summary>
    /// ApproverResourceId and ApproverDate are both nullable, and Approved below becomes true as
    /// soon as either one is set.
    /// </summary>
    [Alias("ApprResId")]
    [ForeignKeyInformation(typeof(Resource), "Id")]
    public int? ApproverResourceId { get; set; }

    [Alias("ApprDate")]
    public DateTime? ApproverDate { get; set; }

    /// <summary>
    /// Twenty-four nullable slots, FinPeriodId01 to FinPeriodId24, each refer to a FinancePeriod by
    /// id, and any of them may be null.
    /// </summary>
    [Alias("FinPeriodId01")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId01 { get; set; }

    [Alias("FinPeriodId02")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId02 { get; set; }

    [Alias("FinPeriodId03")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId03 { get; set; }

    [Alias("FinPeriodId04")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId04 { get; set; }

    [Alias("FinPeriodId05")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId05 { get; set; }

    [Alias("FinPeriodId06")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId06 { get; set; }

    [Alias("FinPeriodId07")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId07 { get; set; }

    [Alias("FinPeriodId08")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId08 { get; set; }

    [Alias("FinPeriodId09")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId09 { get; set; }

    [Alias("FinPeriodId10")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId10 { get; set; }

    [Alias("FinPeriodId11")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId11 { get; set; }

    [Alias("FinPeriodId12")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId12 { get; set; }

    [Alias("FinPeriodId13")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId13 { get; set; }

    [Alias("FinPeriodId14")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId14 { get; set; }

    [Alias("FinPeriodId15")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId15 { get; set; }

    [Alias("FinPeriodId16")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId16 { get; set; }

    [Alias("FinPeriodId17")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId17 { get; set; }

    [Alias("FinPeriodId18")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId18 { get; set; }

    [Alias("FinPeriodId19")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId19 { get; set; }

    [Alias("FinPeriodId20")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId20 { get; set; }

    [Alias("FinPeriodId21")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId21 { get; set; }

    [Alias("FinPeriodId22")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId22 { get; set; }

    [Alias("FinPeriodId23")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId23 { get; set; }

    [Alias("FinPeriodId24")]
    [ForeignKeyInformation(typeof(FinancePeriod), "Id")]
    public int? PeriodId24 { get; set; }

    public DateTime? CreateDate { get; set; }

    [ForeignKeyInformation(typeof(Resource), "Id")]
    public int? CreateResId { get; set; }

    /// <summary>
    /// Approved is computed rather than stored: [Ignore] keeps it out of OrmLite mapping, and
    /// [IgnoreDataMember] leaves it out of data contract serialization. With ApproverResourceId
    /// null and ApproverDate set it is still true, so it is false only when both are null.
    /// </summary>
    [Ignore]
    [IgnoreDataMember]
    public bool Approved => this.ApproverResourceId != null || this.ApproverDate != null;


  }


  /// <summary>
  /// Carries the budget header for display and adds FinanceYearNumber and ApprovalStatus; it has no
  /// table alias or [PrimaryKey], and only CompanyId carries foreign key information.
  /// </summary>
  public class FinanceBudgetVisualization
  {
    public int Id { get; set; }
    [ForeignKeyInformation(typeof(Company), "Id")]
    public int CompanyId { get; set; }
    public string Title { get; set; }
    public int YearId { get; set; }
    public string FinanceYearNumber { get; set; }
    public int CalculationFactor { get; set; }
    public int DetailType { get; set; }
    public int ResponsibleResourceId { get; set; }
    public bool Active { get; set; }
    public int? ApproverResourceId { get; set; }
    public DateTime? ApproverDate { get; set; }
    public DateTime? CreateDate { get; set; }
    public int? CreateResId { get; set; }
    public int? ApprovalStatus { get; set; }
    /// <summary>
    /// Follows the same rule as FinanceBudget.Approved but lacks [IgnoreDataMember], so it is not
    /// excluded from data contract serialization the way the budget's flag is.
    /// </summary>
    [Ignore]
    public bool Approved => this.ApproverResourceId != null || this.ApproverDate != null;
  }


}
