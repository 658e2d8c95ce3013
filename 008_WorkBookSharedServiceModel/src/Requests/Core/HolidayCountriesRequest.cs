using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Gets countries that have holidays configured
    /// </summary>
    [Route("/core/holiday/countries", Verbs = "GET", Summary = "Get a distinct country info by country id.")]
    public class HolidayCountriesRequest : IReturn<List<CountryDTO>> { }
}
