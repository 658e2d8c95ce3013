/*
 * DELETE contract that removes one price quote currency reference by its id and returns no body.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price.CurrencyReference
{
    /// <summary>
    /// Delete a currency reference request
    /// </summary>
    [ServiceStack.Route("/job/price/currencyreference", Verbs = "DELETE", Summary = "Delete a currency reference")]
    public class JobPriceCurrencyReferenceDeleteRequest : ServiceStack.IReturnVoid
    {
        /// <summary>
        /// The route has no {Id} segment, so the id travels as a query parameter.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Id of object to delete")]
        public int Id { get; set; }
    }
}
