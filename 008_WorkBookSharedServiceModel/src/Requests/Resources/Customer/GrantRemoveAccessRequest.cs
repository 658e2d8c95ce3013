/*
 * Defines a POST that adds or removes access to one customer in bulk and replies with a bool.
 * Scope selects the mode, and CompanyId or TeamId supply the target that some scopes need.
 */
using ServiceStack;
// using WorkBook.Shared.ServiceModel.ClassifiedTable.Requests.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Customer
{
    [Route(RouteKeys.CUSTOMER_EMPLOYEES_ACCESS, HttpMethods.Post, Summary = "Used to call a SP to be able to mass add/remove access level/display")]
    public class GrantRemoveAccessRequest : IReturn<bool>
    {
        /// <summary>
        /// Carries no ApiMember, so it is bound by name like any other request property and does
        /// not appear with the documented query parameters.
        /// </summary>
        public int CustomerId { get; set; }

        /// <summary>
        /// Scope is a bare int whose modes are interpreted by the handler; the descriptions below
        /// link CompanyId to scopes 5 and 6 and TeamId to scopes 1 and 9.
        /// </summary>
        [ApiMember(Name = GrantAccess.Scope, IsRequired = true,
            Description = "Grant/remove access to customer in different ways depending on scope",
            DataType = "integer", Format = "int32", ParameterType = "query")]
        public int Scope { get; set; }

        [ApiMember(Name = GrantAccess.CompanyId, IsRequired = false,
            Description = "Grant access to customer to a specific company. This is related to scope 5 and 6.",
            DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Nullable like CompanyId, so a scope that needs no team can leave it null.
        /// </summary>
        [ApiMember(Name = GrantAccess.TeamId, IsRequired = false,
            Description = "Grant/remove access to a customer for a specific team. This is related to scope 1 and 9.",
            DataType = "integer", Format = "int32", ParameterType = "query")]
        public int? TeamId { get; set; }
    }
}
