using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// An api request for getting a Country by its country code
    /// </summary>
    [Route("/core/country/code/{CountryCode}", Verbs = "GET", Summary = "Get a country by its country code")]
    public class CodeCountryRequest : IReturn<CountryDTO>
    {
        /// <summary>
        /// Country Code
        /// </summary>
        [ApiMember(Name = "CountryCode", ParameterType = "Path", Description = "The code for the country to get",  IsRequired = true)]
        public string CountryCode { get; set; }
    }
}
