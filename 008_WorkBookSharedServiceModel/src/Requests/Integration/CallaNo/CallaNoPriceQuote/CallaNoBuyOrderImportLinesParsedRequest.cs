using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.CallaNo.CallaNoPriceQuote
{
    /// <summary>
    /// Return the parsed (in WorkBook) callano buy order lines of a media finance import.
    /// </summary>
    [Route("/integration/galeforcemedia/buyorder/import/lines", "GET", Summary = "Get all parsed lines from a GaleForceMedia buy order import")]
#pragma warning disable CS0618 // Type or member is obsolete
    [Route("/integration/callano/buyorder/import/lines", "GET", Summary = "Deprecated as of version 13.3. Use /integration/galeforcemedia/* instead - Get all parsed lines from a GaleForceMedia buy order import")]
    public class CallaNoBuyOrderImportLinesParsedRequest : IReturn<List<CallaNoBuyOrderImportLineParsed>>
    {
        /// <summary>
        /// ID of the callano import for which to return lines
        /// </summary>
        [ApiMember(Name = "CallaNoImportId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "ID of the callano import for which to return lines")]
        public int Id { get; set; }
    }
}
