/*
 * Maps a narrow set of retainer hour figures per job; with no table alias, OrmLite uses the class
 * name as the table name, and the Alias attributes reuse the column names of the matching
 * JobKeyFigureVisualization properties.
 */
using ServiceStack.DataAnnotations;


namespace WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;

public class JobKeyFigureRestrictedProjectRetainerVisualization
{
    /// <summary>
    /// The JobId column is the only key, exposed under the name Id.
    /// </summary>
    [Alias("JobId")]
    [PrimaryKey]
    public int Id { get; set; }


    [Alias("ProjectRetainerEstMasterHrs40")]
    public decimal? ProjectRetainerEstimatedMasterHours40 { get; set; }

    [Alias("ProjectRetainerEstMasterHrs50")]
    public decimal? ProjectRetainerEstimatedMasterHours50 { get; set; }

    [Alias("ProjectRetainerEstDeliveryHrs40")]
    public decimal? ProjectRetainerEstimatedDeliveryHours40 { get; set; }

    [Alias("ProjectRetainerEstDeliveryHrs50")]
    public decimal? ProjectRetainerEstimatedDeliveryHours50 { get; set; }

    public decimal? ProjectRetainerOriginalHours40 { get; set; }
    public decimal? ProjectRetainerOriginalHours50 { get; set; }

    public decimal? ProjectRetainerDeliveryOriginalHours40 { get; set; }
    public decimal? ProjectRetainerDeliveryOriginalHours50 { get; set; }

    public decimal? ProjectRetainerDeliveryOriginalAmount40 { get; set; }
    public decimal? ProjectRetainerDeliveryOriginalAmount50 { get; set; }

    public decimal? TimeHours { get; set; }

    /// <summary>
    /// OrmLite neither reads nor writes this, so it stays null after a load unless other code sets
    /// it.
    /// </summary>
    [Ignore]
    public decimal? HoursPreviousMonth { get; set; }

    [Ignore]
    public decimal? HoursCurrentMonth { get; set; }
}
