using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Gets all Counties 
    /// </summary>
    [Route("/core/counties", Verbs = "GET", Summary = "Get all counties.")]
    public class CountiesRequest : IReturn<List<CountyDTO>>
    {
        /// <summary>
        /// Filter the country ids on the Counties request
        /// </summary>
        [ApiMember(Name = "CountryId", DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Filter counties by country id.", IsRequired = false)]
        public int? CountryId { get; set; }

        /// <summary>
        /// Filter the country state ids on the Counties request
        /// </summary>
        [ApiMember(Name = "CountryStateId", DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Filter counties by country state id.", IsRequired = false)]
        public int? CountryStateId { get; set; }
    }
}
