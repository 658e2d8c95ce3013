using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Access
{
    /// <summary>
    /// Gets the access roles.
    /// </summary>
    [Obsolete("Obsolete by 11.0. Use application access role instead")]
    [Route("/navigation/v8/accessroles", Verbs = "GET")]
    public class AccessRolesRequest : IReturn<List<AccessRole>>
    {
    }
}
