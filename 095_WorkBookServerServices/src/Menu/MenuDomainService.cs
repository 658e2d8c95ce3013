using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Menu
{
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public partial class MenuDomainService : WorkBookDomainService<MenuDataClassesDataContext>
    {
        public IQueryable<MenuItem> GetMenuItems(int empID, int menuId, int companyId)
        {
            // Menu text follows the signed-in user's interface language, not a caller-supplied
            // one. The employee ID is the signed-in user's or one that the sub menu's selector
            // offers (GetEmployees, GetResources); any other is refused.
            if (empID != CurrentUser.UserID && !GetEmployees().Any(e => e.EmpId == empID) && !GetResources().Any(r => r.UID == empID))
            {
                throw new System.UnauthorizedAccessException();
            }
            return DataContext.AppMenuTreeList(empID, menuId, companyId, CurrentUser.InterfaceLCID).AsQueryable();
        }

        public IQueryable<Resource> GetResources()
        {
            // Comparing with == true keeps rows whose Active is null out of the result.
            return DataContext.Resources.Where(r => r.Active == true && r.TypeID == (int)ResourceType.StaticResource)
            .OrderBy(r => r.Name);
        }

        public IQueryable<Emp> GetEmployees()
        {
            var uid = CurrentUser.UserID;

            // The manager and approver matches ignore IsActive, so inactive managed employees are
            // still returned; only the user's own row requires IsActive. A user who manages
            // themselves appears once, since this is a single filter.
            return DataContext.Emps.Where(e => 
                e.TimeRegApproveManagerResId == uid || e.ManagerResId == uid  
              || (e.EmpId == uid && e.IsActive == true)); 
        }
    }
}
