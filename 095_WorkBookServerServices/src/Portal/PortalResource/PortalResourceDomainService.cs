/*
 * Serves the portal address list to authenticated clients in the Portal role, passing the current
 * user's id to the database function and returning the rows sorted by resource name.
 */
using System.Linq;
using WorkBook.Utility;
// using WorkBook.LicenseServer; (namespace held by no part)
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Portal.PortalResource
{
    [RequiresAuthentication, RequiresRole("Portal"), EnableClientAccess()]
    public class PortalResourceDomainService : WorkBookDomainService<PortalResourceDataClassesDataContext>
    {
        public IQueryable<GetPortalAddressListResult> GetPortalAddressList()
        {
            // OrderBy is composed onto the function query, so the sorting is done in SQL.
            return DataContext.GetPortalAddressList(CurrentUser.UserID).OrderBy(x => x.ResourceName);
        }
    }
}
