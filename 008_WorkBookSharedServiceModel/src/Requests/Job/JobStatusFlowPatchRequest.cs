/*
 * PATCH request for a job status change: Patch maps field names to new values as strings, and a
 * JobStatusFlow comes back.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using DTO.Job;
using System.Collections.Generic;

[Route("/job/statusflow", Verbs = HttpMethods.Patch, Summary = "Used to update job status changes")]
public class JobStatusFlowPatchRequest : IReturn<JobStatusFlow>
{
    [ApiMember(Name = "Patch", IsRequired = true, Description = "Patch Fields", ParameterType = "query", DataType = "object")]
    public Dictionary<string, string> Patch { get; set; }
}
