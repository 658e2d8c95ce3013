/*
 * Holds three request DTOs for a job's inter-company settings: one reads a single setting by Id,
 * one lists a job's settings, and one applies a patch. The single read has two routes, so JobId is
 * nullable and stays null when the shorter route without the job segment is used.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using System.Collections.Generic;
using DTO.Job;

[Route("/job/{JobId}/intercompanysetting/{Id}", Verbs = WebRequestMethods.Http.Get)]
[Route("/job/intercompanysetting/{Id}", Verbs = WebRequestMethods.Http.Get)]
public class JobInterCompanySingleRequest : IReturn<JobInterCompanySetting>
{
    [ApiMember(Name = nameof(Id), IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
    public int Id { get; set; }

    /// <summary>
    /// Null when the request arrives through /job/intercompanysetting/{Id}, because that route has
    /// no JobId segment.
    /// </summary>
    [ApiMember(Name = nameof(JobId), IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path")]
    public int? JobId { get; set; }
}

[Route("/job/{JobId}/intercompanysettings", Verbs = WebRequestMethods.Http.Get)]
public class JobInterCompanyRequest : IReturn<List<JobInterCompanySetting>>
{
    [ApiMember(Name = nameof(JobId), IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
    public int JobId { get; set; }
}

[Route("/job/intercompanysetting", Verbs = HttpMethods.Patch)]
public class JobInterCompanyPatchRequest : IReturn<JobInterCompanySetting>
{
    /// <summary>
    /// Keys name the fields to change and values carry their new text; turning that text into typed
    /// values is left to the service.
    /// </summary>
    public Dictionary<string, string> Patch { get; set; }
}
