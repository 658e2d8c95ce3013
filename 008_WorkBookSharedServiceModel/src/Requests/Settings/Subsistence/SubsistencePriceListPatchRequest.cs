using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Subsistence;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Subsistence
{
    /// <summary>
    /// Update a specific subsistence price
    /// </summary>
    [Route("/settings/subsistence/price", Verbs = "PATCH")]
    public class SubsistencePriceListPatchRequest : IReturn<SubsistencePriceList>
    {
        /// <summary>
        /// Object with the flays to patch, saved as key value pairs
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
    }
}
