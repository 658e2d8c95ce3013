using System.ComponentModel.DataAnnotations;
using ServiceStack;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// Same shape as the per-employee check, but the path Id is a company id rather than an
    /// employee id. The two routes differ only by prefix, so keep the meaning of Id distinct when
    /// editing either one.
    /// </summary>
    [Route("/company/{Id}/access/setup", Verbs = "GET")]
    public class CompanyEmployeeSetupAccessCheckRequest : IReturn<bool>
    {
        /// <summary>
        /// ID of the company supplied to /company/{Id}/access/setup
        /// </summary>
        [ApiMember(
            DataType = "integer",
            Format = "int32",
            Name = "Id",
            ParameterType = "path",
            IsRequired = true,
            Description = "Id of the company that you wish to check if the current user has employee setup access for.")]
        public int Id { get; set; }

        /// <summary>
        /// ID of the user that should be checked for employee setup access
        /// </summary>
        [ApiMember(
            DataType = "integer",
            Format = "int32",
            Name = "AccessResourceId",
            ParameterType = "Body",
            IsRequired = false,
            Description = "The user id of the user that should be checked for employee setup access in the company with the provided Id.")]
        public int? AccessResourceId { get; set; }
    }
}
