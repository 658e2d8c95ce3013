/*
 * Pairs a job with an activity, with JobId as the primary key, so each job maps to one row.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job;

using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;

public class RetainerScopedActivitiesVisualization
{
    [PrimaryKey]
    [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
    public int JobId { get; set; }

    [ForeignKeyInformation(typeof(Core.Activities.Activity), nameof(Core.Activities.Activity.Id))]
    public int ActivityId { get; set; }
}
