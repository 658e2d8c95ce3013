using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    /// <summary>
    /// Gets the application access role.
    /// </summary>
    [Route("/navigation/access/role/{Id}", Verbs = "GET")]
    public class ApplicationAccessRoleRequest : IReturn<ApplicationAccessRole>
    {
        /// <summary>
        /// The access role identifier.
        /// </summary>
        public int Id { get; set; }
    }
}
