/*
 * Maps rows of the SysJobProStatus table to a production status and exposes the same type as a
 * ServiceStack request on /job/production/status, where POST is summarised as update and PUT as
 * insert.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Production;

[Alias("SysJobProStatus")]
[Route("/job/production/status", "POST", Summary = "Update the Production Status")]
[Route("/job/production/status", "PUT", Summary = "Insert the Production Status")]
public class ProductionStatus
{
    [PrimaryKey]
    [Alias("ProstatusID")]
    [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "Unique identifier of the job production status.")]
    public int Id { get; set; }

    [Alias("Prostatus")]
    [ApiMember(Name = "Status", DataType = "string", Format = "string", IsRequired = true, Description = "Represents description/name of the job production status.")]
    public string Status { get; set; }

    /// <summary>
    /// There is no Alias here, so the column name is JobStatusId; the attribute marks it as a
    /// reference to a JobStatus record.
    /// </summary>
    [ApiMember(Name = "JobStatusId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The status id of the job.")]
    [ForeignKeyInformation(typeof(JobStatus))]
    public int JobStatusId { get; set; }
}
