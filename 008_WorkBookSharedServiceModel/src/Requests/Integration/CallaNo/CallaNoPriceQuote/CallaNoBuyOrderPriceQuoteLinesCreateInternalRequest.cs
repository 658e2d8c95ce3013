using ServiceStack;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote
{
    /// <summary>
    /// Only reachable in-process. When CreateAsRevision is true, the list must hold all existing
    /// lines of the quote as well as new ones, since it is taken as the whole revised set. A null
    /// value is handled as false. The reply is the created JobPriceActivity rows.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class CallaNoBuyOrderPriceQuoteLinesCreateInternalRequest : IReturn<List<JobPriceActivity>>
    {
        /// <summary>
        /// The price quote ID to create lines for.
        /// </summary>
        [ApiMember(Name = nameof(PriceQuoteId), IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "The price quote ID to create lines for")]
        public int PriceQuoteId { get; set; }
        /// <summary>
        /// List of GaleForceMedia price quote lines. For revisions, the import must include all of the existing lines.
        /// </summary>
        [ApiMember(Name = nameof(CallaNoPriceQuoteLines), IsRequired = true, DataType = "array", ParameterType = "Query", Description = "List of GaleForceMedia price quote lines. For revisions, the import must include all of the existing lines.")]
        public List<CallaNoPriceQuoteLine> CallaNoPriceQuoteLines { get; set; }
        /// <summary>
        /// Handles the import as a revision. Defaults to false.
        /// </summary>
        [ApiMember(Name = nameof(CreateAsRevision), DataType = "bool", ParameterType = "Query", Description = "Handles the import as a revision. Defaults to false.")]
        public bool? CreateAsRevision { get; set; }
    }


    /// <summary>
    /// Handles transfer of spot links from one pricequote to another.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class CallaNoPriceQuoteTransferSpotLinkInternalRequest : IReturnVoid
    {
        /// <summary>
        /// Dictionary of the price quote lines to transfer spot links for. The dictionary stores the source line ID as key and the target line ID as value.
        /// </summary>
        [ApiMember(Name = nameof(LineIdDictionary), IsRequired = true, DataType = "object", ParameterType = "query", Description = "Dictionary of the price quote lines to transfer spot links for. The dictionary stores the source line ID as key and the target line ID as value.")]
        public Dictionary<int, int> LineIdDictionary { get; set; }
    }
}
