/*
 * Describes a GET call that returns, as a bare integer list, the team ids for one company's
 * employees; the company comes from the path and an optional flag narrows the employees to active
 * ones.
 */
using System.Collections.Generic;
using ServiceStack;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// The {CompanyId} segment fills CompanyId, while Active stays null unless the caller sets it,
    /// which is distinct from false.
    /// </summary>
    [Route("/resource/employee/teams/company/{CompanyId}", "GET")]
    [Api("Obtains a list of all teams that the selected company have employees for.")]
    public class CompanyResourcesTeamRequest : IReturn<List<int>>
    {
        /// <summary>
        /// The company Id
        /// </summary>
        [ApiMember(
            Name = "CompanyId",
            Description = "The company Id which the employees are part of",
            IsRequired = true,
            DataType = "integer",
            Format = "int32",
            ParameterType = "path")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Employees active status
        /// </summary>
        [ApiMember(Name = "Active", IsRequired = false, Description = "If supplied, limits employees to active only", DataType = "boolean", ParameterType = "body")]
        public bool? Active { get; set; }
    }
}
