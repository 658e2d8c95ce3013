using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Gets country based on the provided id
    /// </summary>
    [Route("/core/country/{Id}", Verbs = "GET", Summary = "Get a distinct country info by country id.")]
    public class CountryRequest : IReturn<CountryDTO>
    {
        /// <summary>
        /// The country id.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "Path", Description = "The country id of the country you wish to see.", IsRequired = true, DataType = "integer", Format = "int32")]
        public int Id { get; set;}
    }
}
