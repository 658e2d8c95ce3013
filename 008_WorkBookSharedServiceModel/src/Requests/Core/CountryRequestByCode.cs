using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request for getting a Country by its country code
    /// </summary>
    [Route("/core/country/code/{CountryCode}", Verbs = "GET", Summary = "Get a distinct country info by country code.")]
    public class CountryRequestByCode : IReturn<CountryDTO>
    {
        /// <summary>
        /// Country Code
        /// </summary>
        [ApiMember(Name = "CountryCode", ParameterType = "Path",
             Description = "The country code of the country you wish to see.", IsRequired = true,
             DataType = "String")]
        public string CountryCode { get; set; }
    }
}
