using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    /// <summary>
    /// Moves all Users with one access role to another
    /// </summary>
    [Route("/navigation/access/role/move", Verbs = "POST")]
    public class ApplicationAccessRoleMoveResourcesRequest : IReturn<bool>
    {
        /// <summary>
        /// The access role id to move resources from.
        /// </summary>
        public int FromAccessRoleId { get; set; }

        /// <summary>
        /// The access role id to move resources to.
        /// </summary>
        public int ToAccessRoleId { get; set; }
    }
}
