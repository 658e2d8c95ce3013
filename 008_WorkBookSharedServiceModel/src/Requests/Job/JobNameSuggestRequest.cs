/*
 * GET request for a suggested name for a new job. All four selections are nullable query values,
 * so a client can call before it picks a company, customer, job type or project manager, and any
 * missing selection arrives as null.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job;

[Route("/job/suggest/name", Verbs = WebRequestMethods.Http.Get, Summary = "Suggest a name for a new job based on system variable 847")]
public class JobNameSuggestRequest : IReturn<string>
{
    /// <summary>
    /// Null, not 0, marks a selection that has not been made yet.
    /// </summary>
    [ApiMember(Name = nameof(CompanyId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "The selected company id for the new job")]
    public int? CompanyId { get; set; }

    [ApiMember(Name = nameof(CustomerId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "The selected customer id for the new job")]
    public int? CustomerId { get; set; }

    [ApiMember(Name = nameof(JobTypeId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "The selected job type id for the new job")]
    public int? JobTypeId { get; set; }

    [ApiMember(Name = nameof(ProjectManagerId), DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "Query", Description = "The selected project manager id for the new job")]
    public int? ProjectManagerId { get; set; }
}
