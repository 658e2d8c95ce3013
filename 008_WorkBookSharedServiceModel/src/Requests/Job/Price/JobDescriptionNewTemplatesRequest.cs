/*
 * Describes the PUT call that asks the server to save a job's description, picked by Id, as a
 * reusable template, and declares a bool as the response.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

/// <summary>
/// HTTP Put methods.
/// </summary>
[Route("/job/{JobId}/description/template/", "PUT", Summary = "Create a new description template")]
public class JobDescriptionNewTemplatesRequest : IReturn<bool>
{
    /// <summary>
    /// Filled from the {JobId} segment of the route path.
    /// </summary>
    [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query")]
    public int JobId { get; set; }

    /// <summary>
    /// The price item Id.
    /// </summary>
    [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Body", Description = "The current price Id")]
    public int Id { get; set; }

    /// <summary>
    /// Nullable, so a body that leaves out the name still binds.
    /// </summary>
    [ApiMember(Name = "TemplateName", IsRequired = false, DataType = "String", ParameterType = "Body", Description = "Name of the template")]
    public string? TemplateName { get; set; }
}
