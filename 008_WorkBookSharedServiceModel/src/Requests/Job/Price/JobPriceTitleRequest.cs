/*
 * Asks over GET for the title suggested for a new price quote on the given job, and declares a
 * string response that may be null.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price;

/// <summary>
/// HTTP Get methods.
/// </summary>
[Route("/job/{JobId}/price/suggestedtitle", "GET", Summary = "Get the default title when creating a new price quote.")]
public class JobPriceTitleRequest : IReturn<string?>
{
    [ApiMember(Name = "JobId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The job id of job you are creating a price quote on.")]
    public int JobId { get; set; }
}
