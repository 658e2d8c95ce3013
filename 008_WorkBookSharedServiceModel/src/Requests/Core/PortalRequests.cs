using System.Collections.Generic;
using System.Net.Mail;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    /// <summary>
    /// Get a list of all portals in the system
    /// </summary>
    [Api("Get a list of all portals in the system")]
    [Route("/core/portals", "GET")]
    public class PortalsRequest : IReturn<List<Portal>> { }
    /// <summary>
    /// Get a single portal by its id
    /// </summary>
    [Api("Get a single portal by its id")]
    [Route("/core/portal/{Id}", "GET")]
    public class PortalRequest : IReturn<Portal>
    {
        /// <summary>
        /// Id binds from the route path and has no ApiMember metadata of its own.
        /// </summary>
        public int Id { get; set; }
    }
}
