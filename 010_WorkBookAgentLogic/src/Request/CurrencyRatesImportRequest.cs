/*
 * POST request DTO for importing a batch of currency rates against one reference currency code and
 * one valid-from date. The response is the resulting list of CurrencyRate items.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Agent.Logic.DefaultAgents.CurrencyImport;

namespace WorkBook.Agent.Logic.Request
{
    [Route("/core/currency/rate/import", "POST", Summary = "Import a batch of currency rates")]
    public class CurrencyRatesImportRequest : IReturn<List<CurrencyRate>>
    {
        /// <summary>
        /// Although marked as required, the description treats a null or empty list as meaning
        /// every currency table.
        /// </summary>
        [ApiMember(Description = "Id of the CurrencyTables to add the rates to. Defaults to all if blank or empty.", IsRequired = true, ParameterType = "body")]
        public List<int> CurrencyTableIds { get; set; }
        /// <summary>
        /// Each entry must carry a rate or a factor, and the rate wins when both are present.
        /// </summary>
        [ApiMember(Description = "List of currency rates to import. Rate or factor must be provided, rate takes precedence if both are provided.", IsRequired = true, ParameterType = "body")]
        public List<CurrencyRateImport> Rates { get; set; }
        [ApiMember(Description = "Currency code that the provided rates are in relation to", IsRequired = true, ParameterType = "body")]
        public string ReferenceCurrencyCode { get; set; }
        [ApiMember(Description = "The date that the rate is valid from", IsRequired = true, ParameterType = "body")]
        public DateTime ValidFrom { get; set; }
        /// <summary>
        /// Defaults to false, so the import requires every code in Rates to exist as a currency
        /// unless the caller opts in to skipping unknown codes.
        /// </summary>
        [ApiMember(Description = "If not provided or set to false, all input currency codes in Rates must exist as currencies in the system´.", IsRequired = false, ParameterType = "body")]
        public bool SkipMissingIsoCodes { get; set; }
    }
}
