/*
 * GET contract that returns PriceQuoteInformationVisualization for a price quote, reached either
 * directly or through one of its activity lines. Both ids are optional nullable ints, so the type
 * alone allows sending neither, even though the description requires at least one.
 */
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
// using WorkBook.Utility.Abstractions.Interfaces.Http; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote
{
    /// <summary>
    /// Gets basic information in form of PriceQouteVisualization.
    /// </summary>
    [OpenApiExport]
    [ServiceStack.Route("/job/pricequote/information", Verbs = "GET", 
        Summary = "Returns some basic price quote related information based on a provided ID either in the form of a " +
                  "price quote ID or a price quote activity line ID.")]
    public class JobPriceQuoteInformationRequest : ServiceStack.IReturn<PriceQuoteInformationVisualization>
    {
        /// <summary>
        /// Null when omitted, which is how an unset id is told apart from id 0.
        /// </summary>
        [ServiceStack.ApiMember(Name = "PriceQuoteId", IsRequired = false, DataType = "integer", Format = "int32", 
            ParameterType = "query", Description = "The look-up ID in form of a price quote ID. Either this or " +
                                                   "PriceQuoteActivityId must be set. If both ID's are provided, PriceQuoteActivityId will be used.")]
        public int? PriceQuoteId { get; set; }
        
        [ServiceStack.ApiMember(Name = "PriceQuoteActivityId", IsRequired = false, DataType = "integer", Format = "int32",
            ParameterType = "query", Description = "The look-up ID in form of a price quote activity line ID. " +
                                                   "Either this or PriceQuoteId must be set. If both ID's are provided, this value will be used.")]
        public int? PriceQuoteActivityId { get; set; }
    }
}
