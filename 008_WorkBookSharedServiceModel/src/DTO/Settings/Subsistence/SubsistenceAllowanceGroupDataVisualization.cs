/*
 * Maps the read shape of SubsistenceAllowanceGrpDataVw, which sets an allowance within a price
 * list beside its company, name, activity, help text, currency, default and actual cost, unit
 * rates, calculator unit and active flag.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

[Alias("SubsistenceAllowanceGrpDataVw")]
public class SubsistenceAllowanceGroupDataVisualization
{
    [PrimaryKey]
    [AutoIncrement]
    [Alias("RecId")]
    public int Id { get; set; }

    [Alias("compid")]
    [ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
    public int CompanyId { get; set; }

    public int SubsistenceId { get; set; }
    public string SubsistenceName { get; set; }

    [Alias("SubsistenceAllowanceGrpID")] 
    public int SubsistenceAllowanceGroupId { get; set; }

    [ForeignKeyInformation(typeof(Activity), "Id")]
    public int? ActivityId { get; set; }
    public string HelpText { get; set; }
    public bool? DoNotUse { get; set; }

    [Alias("CurrencyID")]
    public int? CurrencyId { get; set; }
    public decimal? DefaultCost { get; set; }
    public decimal? Cost { get; set; }
    public decimal? UnitRateSale { get; set; }
    public decimal? UnitRate { get; set; }
    /// <summary>
    /// Not nullable, unlike most numeric fields here, so it always holds an integer.
    /// </summary>
    public int CalculatorUnit { get; set; }
    public bool Active { get; set; }
}
