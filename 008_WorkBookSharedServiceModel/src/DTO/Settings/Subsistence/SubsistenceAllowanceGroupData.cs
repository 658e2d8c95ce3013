/*
 * Stores one allowance's cost, sale and unit rate within a subsistence price list in
 * SubsistenceAllowanceGrpData. Each row therefore joins a SubsistencePriceList to a
 * SubsistenceAllowance. The update fields record which resource last changed the row, when, and
 * with what update type.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.SubsistenceAllowanceEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

[Alias("SubsistenceAllowanceGrpData")]
public class SubsistenceAllowanceGroupData
{
    [Alias("RecId")]
    [PrimaryKey]
    [AutoIncrement]
    public int Id { get; set; }

    [Alias("SubsistenceAllowanceGrpID")]
    [ForeignKeyInformation(typeof(SubsistencePriceList), "Id")]
    public int SubsistenceAllowanceGroupId { get; set; }

    [Alias("SubsistenceAllowanceID")]
    [ForeignKeyInformation(typeof(SubsistenceAllowance), "Id")]
    public int SubsistenceAllowanceId { get; set; }

    public decimal? Cost { get; set; }
    public decimal? Sale { get; set; }
    public decimal? UnitRate { get; set; }

    [Alias("UpdateResId")]
    [ForeignKeyInformation(typeof(DTO.Resources.Resource), "Id")]
    public int? UpdateResourceId { get; set; }

    public DateTime? UpdateDate { get; set; }

    [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
    public int? UpdateType { get; set; }

    /// <summary>
    /// A nullable bool, so null, false and true are three distinct stored states.
    /// </summary>
    public bool? DoNotUse { get; set; }
}
