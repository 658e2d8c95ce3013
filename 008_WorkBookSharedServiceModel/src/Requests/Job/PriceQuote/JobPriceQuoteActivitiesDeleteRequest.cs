// using WorkBook.Utility.Abstractions.Interfaces.Http; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote
{
    /// <summary>
    /// Deletes all price quote lines, aka activities. of given price quote.
    /// </summary>
    [OpenApiExport]
    [ServiceStack.Route("/job/pricequote/{Id}/activities", Verbs = "DELETE", 
        Summary = "Delete all activity lines of a given price quote. Only available for price quotes in status 10.")]
    public class JobPriceQuoteActivitiesDeleteRequest : ServiceStack.IReturnVoid
    {
        /// <summary>
        /// The route places {Id} in the path, but the member says query. ServiceStack fills it from
        /// either one.
        /// </summary>
        [ServiceStack.ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", 
            ParameterType = "query", Description = "The ID of the price quote to delete activities for.")]
        public int Id { get; set; }

        /// <summary>
        /// When null, this is treated as false, so every line of the price quote is removed.
        /// </summary>
        [ServiceStack.ApiMember(Name = "OnlyRemoveZeroAmount", ParameterType = "query", 
            Description = "Only remove lines with no amount, defaults to false.")]
        public bool? OnlyRemoveZeroAmount { get; set; }
    }
}
