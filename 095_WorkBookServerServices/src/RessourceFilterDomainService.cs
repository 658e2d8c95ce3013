/*
 * Serves two lookup lists from the Enums table to authenticated clients, each limited to one
 * EnumId and to the current user's interface LCID. GetRessourceTypes loads its rows, adds an extra
 * entry and sorts in memory, while GetRessourceStatuses returns a query sorted by Value that runs
 * only when enumerated.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services
{
    [EnableClientAccess()]
    public class RessourceFilterDomainService : WorkBookDomainService<RessourceFilterDataClassesDataContext>
    {

        [RequiresAuthentication()]
        public IOrderedEnumerable<Enum> GetRessourceTypes()
        {            
            var typeList = this.DataContext.Enums.Where(ty => ty.EnumId == 54 && ty.LCID == WorkBook.Utility.Authentication.WorkBookMembershipProvider.GetCurrentUser().InterfaceLCID).ToList();
            // Built in memory and never saved; with Value -1 it sorts ahead of every row with a
            // higher value.
            var all = new Enum { Value = -1, Text = "<All>", LCID = WorkBook.Utility.Authentication.WorkBookMembershipProvider.GetCurrentUser().InterfaceLCID, EnumId = 54 };
            typeList.Add(all);
            return typeList.OrderBy(t => t.Value);
        }

        [RequiresAuthentication()]
        public IQueryable<Enum> GetRessourceStatuses()
        {
             var wbEmpRessTrendStates = this.DataContext.Enums.Where(st => st.EnumId == 541 && st.LCID == WorkBook.Utility.Authentication.WorkBookMembershipProvider.GetCurrentUser().InterfaceLCID).OrderBy(st => st.Value);
             return wbEmpRessTrendStates;
        }
    }
}
