using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.Requests.Resources
{
    /// <summary>
    /// Gets all partners
    /// </summary>
    [Route("/resource/partners", "GET", Summary = "Returns a list of all partners", Verbs = "GET")]
    public class PartnersRequest : IReturn<IEnumerable<Resource>>
    {
    }

    /// <summary>
    /// Gets a single partner
    /// </summary>
    [Route("/resource/partner/{Id}", "GET", Summary = "Returns a single partner", Verbs = "GET")]
    public class PartnerRequest : IReturn<Resource>
    {
        /// <summary>
        /// The Id of a specific partner.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "path")]
        public int Id { get; set; }
    }
}
