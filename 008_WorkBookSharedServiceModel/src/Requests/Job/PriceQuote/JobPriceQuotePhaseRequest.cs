/*
 * GET contract that fetches one price header phase by id; it shares its path with the phase DELETE
 * and is told apart by verb.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote
{
    /// <summary>
    /// Gets a single price header phase.
    /// </summary>
    [ServiceStack.Route("/job/pricequote/phase/{Id}", Verbs = "GET", Summary = "Get a price header phase by id.")]
    public class JobPriceQuotePhaseRequest : ServiceStack.IReturn<JobPricePhase>
    {
        /// <summary>
        /// Bound from the {Id} route segment.
        /// </summary>
        [ServiceStack.ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Path", Description = "The id of the job price phase to get.")]
        public int Id { get; set; }
    }
}
