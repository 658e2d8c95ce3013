/*
 * Names the deployment kinds, numbered 0 to 2, with Development as the default.
 */
using System.ServiceModel;
using System.Security.Principal;
using WorkBook.Server;

namespace WorkBook.Server.Services.Authentication
{
    public enum BuildAndDatabaseType
    {
        Development = 0,
        Demo,
        Production
    }
}
