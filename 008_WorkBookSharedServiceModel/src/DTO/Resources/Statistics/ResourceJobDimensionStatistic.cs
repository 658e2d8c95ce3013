/*
 * Holds monthly statistics on job dimension use per resource, with usage counts and the hours
 * spent and booked. No property is marked as a key, and the class has no table Alias.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Resources.Statistics;

public class ResourceJobDimensionStatistic
{
    [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
    public int? ResourceId { get; set; }

    [Alias("DimensionNumber")]
    [ForeignKeyInformation(typeof(Dimension.Dimension), nameof(Dimension.Dimension.Id))]
    public int? DimensionId { get; set; }

    [ForeignKeyInformation(typeof(Settings.Dimensions.DimensionDetail), nameof(Settings.Dimensions.DimensionDetail.Id))]
    public int? DimensionDetailId { get; set; }

    [Alias("DimUsedCounter")]
    public int? DimensionUsedCounter { get; set; }

    public decimal? HoursSpent { get; set; }

    public decimal? HoursBooked { get; set; }

    /// <summary>
    /// Month is the only non-nullable field.
    /// </summary>
    [Alias("MonthDate")]
    public DateTime Month { get; set; }

    [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
    public int? JobId { get; set; }
}
