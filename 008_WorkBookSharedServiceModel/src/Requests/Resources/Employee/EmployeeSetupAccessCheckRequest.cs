using System.ComponentModel.DataAnnotations;
using ServiceStack;
// using WorkBook.Shared.Constants.Resource; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Employee
{
    /// <summary>
    /// GET route whose path segment binds to Id. Returns true or false for setup access on that
    /// employee. AccessResourceId is optional and comes from the body. Leaving it null means the
    /// check is made some other way than against an explicit user id.
    /// </summary>
    [Route("/resource/employee/{Id}/access/setup", Verbs = "GET")]
    public class EmployeeSetupAccessCheckRequest : IReturn<bool>
    {
        /// <summary>
        /// ID or other value supplied to /employee/{Id}/access/setup
        /// </summary>
        [ApiMember(
            DataType = "integer",
            Format = "int32",
            Name = "Id",
            ParameterType = "path",
            IsRequired = true,
            Description = "ID of the employee that you wish to check the current user's modification acccess for.")]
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
            Description = "The user id of the user that should be checked for employee setup access on the resource with the provided Id.")]
        public int? AccessResourceId { get; set; }
    }
}
