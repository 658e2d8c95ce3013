/*
 * Request DTO for a PATCH that sets one link between an access request and an application access
 * role. AccessRequestId and ApplicationAccessRoleId together name the link, and Access says
 * whether the link should exist afterwards. The route summary describes an insert or a delete
 * depending on whether the link already exists, and the reply is a bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    /// <summary>
    /// All three values are required query parameters, and their types are non-nullable, so an
    /// omitted one binds as 0 or false.
    /// </summary>
    [OpenApiExport]
    [Route( "/navigation/access/accessapplicationrole/", Verbs = "PATCH", Summary = "Insert/Delete single ApplicationAccessRoleAccessRequest item depending on if it exists" )]
    public class ApplicationAccessRoleAccessRequestUpdateRequest : IReturn<bool>
    {
        /// <summary>
        /// The accessRequestId param
        /// </summary>
        [ApiMember( Description = "The AccessRequestId of the ApplicationAccessRoleAccessRequest.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true )]
        public int AccessRequestId { get; set; }

        /// <summary>
        /// The applicationAccessRoleId param
        /// </summary>
        [ApiMember( Description = "The ApplicationAccessRoleId of the ApplicationAccessRoleAccessRequest.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true )]
        public int ApplicationAccessRoleId { get; set; }

        /// <summary>
        /// Whether the role should have access to the request param
        /// </summary>
        [ApiMember( Description = "Allow access to the request", ParameterType = "query", DataType = "boolean", IsRequired = true )]
        public bool Access { get; set; }
    }
}
