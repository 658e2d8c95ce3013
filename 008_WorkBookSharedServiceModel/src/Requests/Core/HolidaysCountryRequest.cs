using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Without a CountryId the route returns holidays for all countries; the body label on a GET
    /// may not bind, so callers should not depend on it.
    /// </summary>
    [Route("/country/holidays", Verbs = "GET", Summary = "Get a list of all countries holidays.")]
    public class HolidaysCountryRequest : IReturn<List<HolidayCountryCalendar>>
    {
        /// <summary>
        /// The countryid of the country you wish to see holidays for.
        /// </summary>
        [ApiMember(Name = "CountryId", DataType = "integer", Format = "int32", ParameterType = "Body", IsRequired = false, Description = "The countryid of the country you wish to see holidays for.")]
        public int? CountryId { get; set; }
    }

}
