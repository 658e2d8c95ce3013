/*
 * DELETE contract for a single price quote activity line that returns no body.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote
{
    /// <summary>
    /// Deletes a single price quote line, aka activity.
    /// </summary>
    [ServiceStack.Route("/job/pricequote/activity/{Id}", Verbs = "DELETE",
        Summary = "Deletes given activity line. Only available for price quotes in status 10.")]
    public class JobPriceQuoteActivityDeleteRequest : ServiceStack.IReturnVoid
    {
        /// <summary>
        /// Bound from the {Id} route segment; it is the activity line id, not the price quote id.
        /// </summary>
        [ServiceStack.ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32",
            ParameterType = "Path", Description = "The ID of the activity to delete.")]
        public int Id { get; set; }
    }
}
