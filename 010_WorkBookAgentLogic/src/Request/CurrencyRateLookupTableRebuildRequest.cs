/*
 * POST request DTO for rebuilding the currency rate lookup table. Both ids are nullable so that
 * leaving them out widens the rebuild to every table or every currency.
 */
using ServiceStack;
using System;
namespace WorkBook.Agent.Logic.Request
{
    [Route("/core/currency/rate/lookup/rebuild", "POST", Summary = "Rebuilds the currency rate lookup table based on the currency rate setup")]
    public class CurrencyRateLookupTableRebuildRequest : IReturn<bool>
    {
        [ApiMember(Description = "Id of the currency rate table to rebuild for. Leave blank for all currency tables.", ParameterType = "body")]
        public int? CurrencyTableId { get; set; }
        [ApiMember(Description = "Id of the currency to rebuild for. Leave blank for all currencies.", ParameterType = "body")]
        public int? CurrencyId { get; set; }
        /// <summary>
        /// Per its own description, FromDate only applies when both CurrencyTableId and CurrencyId
        /// are set, so a date sent without them does not narrow the rebuild.
        /// </summary>
        [ApiMember(Description = "Rebuild all currency rate combinations for date ranges covering this date and up. Requires both CurrencyTableId and CurrencyId to be provided", ParameterType = "body")]
        public DateTime? FromDate { get; set; }
    }
}
