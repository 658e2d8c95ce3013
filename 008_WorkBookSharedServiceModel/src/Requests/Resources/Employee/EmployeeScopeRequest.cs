using ServiceStack;
using System.Collections.Generic;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// Returns only resource ids, not employee DTOs. Scope is a required body string. CompanyId and
    /// Active only narrow the result when supplied. When Union is null it is treated as true, per
    /// its ApiMember text. False means the scope parts are intersected instead of joined.
    /// </summary>
    [Route("/resource/employees/scope", Verbs = "GET")]
    [Api("Obtains a list of resource ids based on an employee scope.")]
    public class EmployeeScopeRequest : IReturn<List<int>>
    {
        /// <summary>
        /// Scope containing employees
        /// </summary>
        [ApiMember(Name = "Scope", IsRequired = true, Description = "Scope containing employees.", DataType = "string", ParameterType = "body")]
        public string Scope { get; set; }

        /// <summary>
        /// If supplied, will limit employees to those in selected company only
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = false, Description = "If supplied, limits employees to those in company only", DataType = "integer", Format = "int32", ParameterType = "body")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// If supplied, filter active employees.
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, Description = "If supplied, limits employees to active only", DataType = "boolean", ParameterType = "body")]
        public bool? Active { get; set; }

        /// <summary>
        /// Base on Union by default.
        /// </summary>
        [ApiMember(Name = "Union", IsRequired = false, Description = "If scope is union. Defaults to true. If false, use intersactions", DataType = "boolean", ParameterType = "body")]
        public bool? Union { get; set; }
    }
}
