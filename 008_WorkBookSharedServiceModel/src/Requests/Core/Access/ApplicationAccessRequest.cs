using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    /// <summary>
    /// Gets the application access.
    /// </summary>
    /// <returns>List of application accesses</returns>
    [Route("/navigation/access/accessright/{Id}", Verbs = "GET")]
    public class ApplicationAccessRequest : IReturn<List<ApplicationStructureAccess>>
    {
        /// <summary>
        /// The application access role identifier.
        /// </summary>
        public int Id { get; set; }
    }
}
