using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    /// <summary>
    /// Gets the application accesses.
    /// </summary>
    [Route("/navigation/access/accessrights", Verbs = "GET")]
    public class ApplicationAccessesRequest : IReturn<IEnumerable<ApplicationStructureAccess>>
    {
        /// <summary>
        /// The application access role identifier.
        /// </summary>
        public int AccessRoleId { get; set; }
        /// <summary>
        /// The application structure identifier.
        /// </summary>
        public int? StructureId { get; set; }
    }
}
