using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Gets al CountryLabels
    /// </summary>
    [Route("/core/countries/labels", Verbs = "GET", Summary = "Gets a list of all country labels")]
    public class CountryLabelsRequest : IReturn<List<CountryLabel>>
    {

    }

    /// <summary>
    /// Gets a single CountryLabel
    /// </summary>
    [Route("/core/country/code/{CountryCode}/label", Verbs = "GET", Summary = "Gets a single country label")]
    [Route("/core/country/code/{CountryCode}/label", Verbs = "DELETE", Summary = "Deletes a single country label")]
    [Route("/core/country/code/{CountryCode}/label", Verbs = "PUT", Summary = "Updates a given country label")]
    public class CountryLabelRequest : IReturn<CountryLabel>
    {
        /// <summary>
        /// Country Code
        /// </summary>
        [ApiMember(Name = "Country code", DataType = "String", ParameterType = "Path",
             Description = "The country code of the wanted country", IsRequired = true)]
        public string CountryCode { get; set; }
        /// <summary>
        /// Label composition
        /// </summary>
        [ApiMember(Name = "Label composition", DataType = "String",
            ParameterType = "Body", Description = "The label requested composition", IsRequired = false)]
        public string LabelComposition { get; set; }
    }
}
