/*
 * Maps each job status to an HTML color in JobStatusColors. The job status id is both the key and
 * a reference to JobStatus.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Visualization;

[Alias("JobStatusColors")]
public class JobStatusColorsVisualization
{
    [PrimaryKey]
    [ForeignKeyInformation(typeof(JobStatus), nameof(JobStatus.Id), "", 0)]
    public int JobStatusId { get; set; }
    
    [Alias("HtmlColor")]
    public string ColorCode { get; set; }
}
