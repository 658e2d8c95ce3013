/*
 * Declares the PATCH request for one price list activity access. The change arrives as a map from
 * field names to values, and the updated record comes back. The path starts with /setting/, which
 * all the activity-access routes share.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.PriceLists
{
    /// <summary>
    /// A request to patch a pricelist activity access
    /// </summary>
    [Route("/setting/pricelist/activityaccess", "PATCH", Summary = "Patch a price list activity access")]
    public class PricelistActivityAccessPatchRequest : IReturn<PricelistActivityAccess>
    {
        /// <summary>
        /// Keys and values are both strings, so each value arrives as text whatever the target
        /// field's type.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = "Dictionary<string,string>", Description = "The patch object", IsRequired = true, ParameterType = "Query")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
