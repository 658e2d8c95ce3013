/*
 * PATCH contract that updates a price header phase from a field dictionary and returns the updated
 * JobPricePhase.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PriceQuote
{
    /// <summary>
    /// Patches a single price header phase.
    /// </summary>
    [ServiceStack.Route("/job/pricequote/phase", Verbs = "PATCH", Summary = "Update a price header phase by the patch object.")]
    
    public class JobPriceQuotePhasePatchRequest : ServiceStack.IReturn<JobPricePhase>
    {
        /// <summary>
        /// No separate id property exists, so the phase to change has to be identified inside the
        /// dictionary.
        /// </summary>
        [ServiceStack.ApiMember(Name = "PhaseNumber", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
