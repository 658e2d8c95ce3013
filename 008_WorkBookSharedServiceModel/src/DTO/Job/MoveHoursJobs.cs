/*
 * Carries a job's id, its name and the id of its company, each documented through ApiMember as
 * required.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Job;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Interfaces;
using ServiceStack;
using ServiceStack.DataAnnotations;

[DatabaseTable(false)]
public class MoveHoursJobs
{
    /// <summary>
    /// Gets the Id of the Job
    /// </summary>
    [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
    [PrimaryKey]
    [AutoIncrement]
    [ApiMember(
        Name = nameof(JobId),
        DataType = "integer",
        Format = "int32",
        IsRequired = true,
        Description = "The job ID.")]
    public int JobId { get; set; }
    /// <summary>
    /// JobId is both linked to Job.Id and marked for OrmLite as an AutoIncrement primary key, so an
    /// insert leaves its value to the database.
    /// </summary>
    [ApiMember(
        Name = nameof(JobName),
        DataType = "string",
        IsRequired = true,
        Description = "The job name.")]
    public string JobName { get; set; }
    /// <summary>
    /// Company is qualified with Core so that the foreign key points at the Company type in the
    /// Core DTO namespace.
    /// </summary>
    [ForeignKeyInformation(typeof(Core.Company), nameof(Core.Company.Id))]
    [ApiMember(
        Name = nameof(CompanyId),
        DataType = "integer",
        Format = "int32",
        IsRequired = true,
        Description = "The company ID associated with the job.")]
    public int CompanyId { get; set; }

}
