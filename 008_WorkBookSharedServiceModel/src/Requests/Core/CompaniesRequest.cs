using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core;


namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Gets all companies
    /// </summary>
    [OpenApiExport]
    [Api("Get a list of all companies in the system")]
    [Route("/core/companies", Verbs = "GET")]
    [AgentRequest]
    public class CompaniesRequest : IReturn<IEnumerable<Company>>
    {
        /// <summary>
        /// Resource Id, the Id to get companies for. If not provided, no cross company checks are made (i.e. JobAccess & JobCreate). 
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "If not provided, no cross company checks are made (i.e. JobAccess & JobCreate).", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }

        /// <summary>
        /// Active, return active companies or non active
        /// </summary>
        [ApiMember(Name = "Active", Description = "Return active companies or non active", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? Active { get; set; }

        /// <summary>
        /// Job access, return companies where job access is equal value. Only applied if ResourceId is set.
        /// </summary>
        [ApiMember(Name = "JobAccess", Description = "Return companies where job access is equal value. Only applied if ResourceId is set.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? JobAccess { get; set; }

        /// <summary>
        /// Job create, return companies where job create is equal value. Only applied if ResourceId is set.
        /// </summary>
        [ApiMember(Name = "JobCreate", Description = "Return companies where job create is equal value. Only applied if ResourceId is set.", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? JobCreate { get; set; }

        /// <summary>
        /// If true, returns ONLY operating companies(1), if false, holding companies(2) are returned and if null both types are returned
        /// </summary>
        [ApiMember(Name = "ShowOnlyOperatingCompanies", Description = "If true, returns only operating companies(1), if false, holding companies(2) are returned and if null, both types are returned", ParameterType = "query", DataType = "boolean", IsRequired = false)]
        public bool? ShowOnlyOperatingCompanies { get; set; }
    }
}
