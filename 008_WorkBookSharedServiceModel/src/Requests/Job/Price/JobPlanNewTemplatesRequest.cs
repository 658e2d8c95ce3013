/*
 * Same request shape as the description-template call, but on the plan route: the job goes in the
 * path, the plan Id and optional name go in the body, and a bool comes back.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

/// <summary>
/// HTTP Put methods.
/// </summary>
[Route("/job/{JobId}/plan/template/", "PUT", Summary = "Create a new plan template")]
public class JobPlanNewTemplatesRequest : IReturn<bool>
{
    /// <summary>
    /// Filled from the {JobId} segment of the route path.
    /// </summary>
    [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
    public int JobId { get; set; }

    /// <summary>
    /// The plan Id.
    /// </summary>
    [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body", Description = "The current plan Id")]
    public int Id { get; set; }

    [ApiMember(Name = "TemplateName", IsRequired = false, DataType = "String", ParameterType = "Body", Description = "Name of the template")]
    public string? TemplateName { get; set; }
}
