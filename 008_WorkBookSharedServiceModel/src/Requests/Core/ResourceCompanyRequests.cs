/*
 * Declares two GET requests for resource companies: a list with an optional Active filter, and a
 * single company fetched by the {Id} path segment.
 */
using System.Collections.Generic;
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    [Route("/core/resourcecompany", "GET", Summary = "Get a list of all resource companies in the system")]
    public class ResourceCompaniesRequest : IReturn<List<ResourceCompany>> {
        /// <summary>
        /// Active is nullable, so leaving it out gives null, which stays distinct from asking for
        /// only active or only inactive companies.
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Departments belonging to a specific company Id")]
        public bool? Active { get; set; }
    }

    [Route("/core/resourcecompany/{Id}", "GET", Summary = "Get a single resource company by its id")]
    public class ResourceCompanyRequest : IReturn<ResourceCompany>
    {
        [ApiMember(Name="Id",IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description ="Id of specific Department")]
        public int Id { get; set; }
    }
}
