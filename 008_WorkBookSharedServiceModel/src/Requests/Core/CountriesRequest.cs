using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Request for getting the country list
    /// </summary>
    [OpenApiExport]
    [Route("/core/countries", Verbs = "GET", Summary = "Get a list of all countries.")]
    public class CountriesRequest : IReturn<List<CountryDTO>> { }
}
