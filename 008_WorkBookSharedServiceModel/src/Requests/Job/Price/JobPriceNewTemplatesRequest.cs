using System;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

/// <summary>
/// HTTP Put methods.
/// </summary>
[OpenApiExport]
[Route("/job/{JobId}/price/template/", "PUT", Summary = "Create a new price quote template")]
public class JobPriceNewTemplatesRequest : IReturn<bool>
{
    /// <summary>
    /// Deprecated as of version 13.0. Expect to be removed in version 15.0. We now use the price quote Id to get the JobId.
    /// </summary>
    [Obsolete("Deprecated as of version 13.0. Expect to be removed in version 15.0. We now use the price quote Id to get the JobId.")]
    [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query")]
    public int JobId { get; set; }

    /// <summary>
    /// Price id.
    /// </summary>
    [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "body", Description = "The current price Id")]
    public int Id { get; set; }

    /// <summary>
    /// Optional name. The template source is the price quote given by Id, and the job is now taken
    /// from that quote rather than from JobId.
    /// </summary>
    [ApiMember(Name = "TemplateName", IsRequired = false, DataType = "string", ParameterType = "body", Description = "Name of the template")]
    public string? TemplateName { get; set; }
}
