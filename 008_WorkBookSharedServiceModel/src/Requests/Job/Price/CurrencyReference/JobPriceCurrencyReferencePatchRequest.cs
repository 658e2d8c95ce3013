/*
 * PATCH contract that applies field changes to a currency reference and returns the updated
 * JobPriceCurrencyReference.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Price.CurrencyReference;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Price.CurrencyReference
{
    /// <summary>
    /// Patch a currency reference
    /// </summary>
    [ServiceStack.Route("/job/price/currencyreference", Verbs = "PATCH", Summary = "Patch a currency reference")]
    public class JobPriceCurrencyReferencePatchRequest : ServiceStack.IReturn<JobPriceCurrencyReference>
    {
        /// <summary>
        /// No other property names the target reference, so it has to be identified inside the
        /// dictionary.
        /// </summary>
        [ServiceStack.ApiMember(Name = "Patch", IsRequired = true, DataType = "Dictionary<string, string>", ParameterType = "Query", Description = "Dictionary containing the object with changes")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
