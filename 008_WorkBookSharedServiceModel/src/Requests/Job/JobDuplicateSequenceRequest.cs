/*
 * Reserves a run of job numbers before a job is duplicated, and returns a list of JobNew for use
 * when building JobDuplicateRequest. The numeric range and the optional name parts are all sent as
 * query values.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using System.Collections.Generic;
using DTO.Job;

[Api("Reserves job number sequence when preparing to duplicate a job. This is used when preparing JobDuplicateRequest.")]
[Route("/job/duplicate/sequence", "get")]
public class JobDuplicateSequenceRequest : IReturn<List<JobNew>>
{
    [ApiMember(Name = nameof(CompanyId), ParameterType = "Query", DataType = "integer", Format = "int32",
        IsRequired = true, Description = "CompanyId related to the selected job.")]
    public int CompanyId { get; set; }

    /// <summary>
    /// Declared as a plain int, so if it is left out it binds as 0 rather than null.
    /// </summary>
    [ApiMember(Name = nameof(CustomerId), ParameterType = "Query", DataType = "integer", Format = "int32",
        IsRequired = false, Description = "CustomerId of the selected job.")]
    public int CustomerId { get; set; }

    /// <summary>
    /// FromNumber and ToNumber set the range of sequence numbers to reserve; both are plain ints
    /// that default to 0 when left out.
    /// </summary>
    [ApiMember(Name = nameof(FromNumber), ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true, Description = "The start sequence number.")]
    public int FromNumber { get; set; }

    [ApiMember(Name = nameof(ToNumber), ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = true, Description = "The end sequence number.")]
    public int ToNumber { get; set; }

    /// <summary>
    /// Nullable strings: null when the caller sends no prefix or suffix text for the new job names.
    /// </summary>
    [ApiMember(Name = nameof(JobNamePrefix), ParameterType = "Query", DataType = "string", IsRequired = false, Description = "The first part of the new jobnames.")]
    public string? JobNamePrefix { get; set; }

    [ApiMember(Name = nameof(SuffixName), ParameterType = "Query", DataType = "string", IsRequired = false, Description = "The last part of the new jobnames.")]
    public string? SuffixName { get; set; }

    /// <summary>
    /// The initializer sets it to 0 when it is not sent; its description says the service
    /// increments it for each new name.
    /// </summary>
    [ApiMember(Name = nameof(SuffixNumber), ParameterType = "Query", DataType = "integer", Format = "int32", IsRequired = false, Description = "The suffix number for the new jobnames. This will auto-increment.")]
    public int SuffixNumber { get; set; } = 0;
}
