using ServiceStack;
using System.Collections.Generic;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// CompanyAccessIds is the only required filter. Its ApiMember name "AllowedCompanyAccesses"
    /// differs from the property name, so the documented name and the bound name do not match. The
    /// other filters are optional and narrow the result only when set.
    /// </summary>
    [Route("/employees/companyaccess", Verbs = "GET")]
    public class EmployeeCompanyAccessVisualizationRequest : IReturn<List<EmployeeAllowedCompanyVisualization>>
    {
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
        /// The comapny accesses that will be extracted.
        /// </summary>
        [ApiMember(Name = "AllowedCompanyAccesses", IsRequired = true, Description = "Ids of allowed accesses", DataType = "array", ParameterType = "query")]
        public List<int> CompanyAccessIds { get; set; }

        /// <summary>
        /// User accounts types that need to be extracted if applicable.
        /// </summary>
        [ApiMember(Name = "UserAccountTypeId", IsRequired = false, Description = "The usertype id of the resource", DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? UserAccountTypeId { get; set; }

        /// <summary>
        /// Resource types that need to be extracted if applicable.
        /// </summary>
        [ApiMember(Name = "TypeId", IsRequired = false, Description = "The type id of the resource", DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? TypeId { get; set; }
    }
}
