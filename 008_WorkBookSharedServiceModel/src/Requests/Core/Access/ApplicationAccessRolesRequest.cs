/*
 * Request DTO for the GET that lists application access roles as List<ApplicationAccessRole>; it
 * is exported to the OpenAPI spec.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    /// <summary>
    /// Gets the application access roles.
    /// </summary>
    /// <returns>List of application accesses</returns>
    [Api("Get access roles")]
    [OpenApiExport]
    [Route("/navigation/access/roles", Verbs = "GET")]
    public class ApplicationAccessRolesRequest : IReturn<List<ApplicationAccessRole>>
    {
        /// <summary>
        /// Each of these three filters is nullable, so one that is not sent stays null rather than
        /// becoming 0 or false.
        /// </summary>
        public int? Id { get; set; }
        public int? UserType { get; set; }
        public bool? ApiRole { get; set; }
    }
}
