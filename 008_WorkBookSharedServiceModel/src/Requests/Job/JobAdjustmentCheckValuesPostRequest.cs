/*
 * Posts a request to change a job's status, with optional comment and end-date values, and gets an
 * int back. It shares its route with JobAdjustmentCheckValuesRequest and differs only by verb: GET
 * reads the check values, and this POST sends the change.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

using System;

/// <summary>
/// The route template is the same as the GET check-values request, and ServiceStack picks the class
/// by HTTP verb, so the two verbs must stay different.
/// </summary>
[Route("/job/{Id}/adjustmentchecks", Verbs = WebRequestMethods.Http.Post,
    Summary = "checks if possible to change satus and adds a job addjustment if it is possible.")]
public class JobAdjustmentCheckValuesPostRequest : IReturn<int>
{
    [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
        Description = "Id for the job you are changeing status on.")]
    public int Id { get; set; }

    [ApiMember(Name = "Comment", ParameterType = "path", DataType = "string", IsRequired = false,
        Description = "the comment that will be added to the adjustment")]
    public string Comment { get; set; }

    [ApiMember(Name = "Status", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true,
        Description = "the new job status")]
    public int Status { get; set; }

    /// <summary>
    /// Nullable, so null means no new end date is sent.
    /// </summary>
    [ApiMember(Name = "NewEndDate", ParameterType = "path", DataType = "string", Format = "date-time",
        IsRequired = false, Description = "If provided adds a new enddate")]
    public DateTime? NewEndDate { get; set; }

    /// <summary>
    /// A plain bool, so a client that leaves it out sends false.
    /// </summary>
    [ApiMember(Name = "AdminApproval", ParameterType = "path", DataType = "boolean", IsRequired = true,
        Description = "Is it an admin that are trying to change the status.")]
    public bool AdminApproval { get; set; }
}
