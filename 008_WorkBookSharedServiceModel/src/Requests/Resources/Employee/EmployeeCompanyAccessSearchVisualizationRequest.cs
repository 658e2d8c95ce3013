using ServiceStack;
using System.Collections.Generic;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// Search variant of the company-access list. It needs SearchTerm and CompanyAccessIds. Unlike
    /// the non-search request, resource type is a list, TypeIds, though its ApiMember still
    /// describes a single integer.
    /// </summary>
    [Route("/employees/companyaccess/search", Verbs = "GET")]
    public class EmployeeCompanyAccessSearchVisualizationRequest : IReturn<List<EmployeeAllowedCompanySearchResultVisualization>>
    {
        /// <summary>
        /// Search term.
        /// </summary>
        [ApiMember(Name = "SearchTerm", IsRequired = true, Description = "Search term", DataType = "string", ParameterType = "query")]
        public string SearchTerm { get; set; }
        /// <summary>
        /// The selected client Id for extracting employees
        /// </summary>
        [ApiMember(Name = "ClientId", IsRequired = false, Description = "The selected client for extracting the employees", DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? ClientId { get; set; }

        /// <summary>
        /// The company that will be extracted for allowed accesses
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = false, Description = "The selected company for extracting the employees", DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// If the employees are active or not
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, Description = "If the employees extracted need to be active or not", DataType = "boolean", ParameterType = "query")]
        public bool? Active { get; set; }

        /// <summary>
        /// The company accesses that will be extracted.
        /// </summary>
        [ApiMember(Name = "CompanyAccessIds", IsRequired = true, Description = "Ids of allowed accesses", DataType = "array", ParameterType = "query")]
        public List<int> CompanyAccessIds { get; set; }
        /// <summary>
        /// User accounts types that need to be extracted if applicable.
        /// </summary>
        [ApiMember(Name = "UserAccountTypeId", IsRequired = false, Description = "User account types", DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? UserAccountTypeId { get; set; }

        /// <summary>
        /// Resource types that need to be extracted if applicable.
        /// </summary>
        [ApiMember(Name = "TypeIds", IsRequired = false, Description = "Resource types", DataType = "integer", Format = "int32", ParameterType = "query")]
        public List<int> TypeIds { get; set; }
    }
}
