/*
 * DELETE contract for one price header phase; unlike the activity deletes, it returns a
 * JobPricePhase.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote
{
    /// <summary>
    /// Deletes a single price header phase.
    /// </summary>
    [ServiceStack.Route("/job/pricequote/phase/{Id}", Verbs = "DELETE", Summary = "Delete a price header phase by id.")]
    public class JobPriceQuotePhaseDeleteRequest : ServiceStack.IReturn<JobPricePhase>
    {
        /// <summary>
        /// Bound from the {Id} route segment, the same as the phase GET on this path.
        /// </summary>
        [ServiceStack.ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Path", Description = "The id of the job price phase to get.")]
        public int Id { get; set; }
    }
}
