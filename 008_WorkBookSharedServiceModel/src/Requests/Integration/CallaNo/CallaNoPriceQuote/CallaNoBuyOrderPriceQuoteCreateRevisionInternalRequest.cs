using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote
{
    /// <summary>
    /// Handles creation of a revision of price quote imported from GaleForceMedia.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class CallaNoBuyOrderPriceQuoteCreateRevisionInternalRequest : IReturn<JobPrice>
    {
        /// <summary>
        /// Revised GaleForceMedia price quote data
        /// </summary>
        [ApiMember(Name = nameof(CallaNoPriceQuote), IsRequired = true, DataType = "Object", ParameterType = "query", Description = "Revised GaleForceMedia price quote data.")]
        public WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo.CallaNoPriceQuote CallaNoPriceQuote { get; set; }
    }
}
