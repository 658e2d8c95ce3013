/*
 * Serves company departments to authenticated users in the Employee role. Queries give a company's
 * departments by name, and the company's active employees by name. Edits attach the client's
 * department against its original. Create, delete and merge run the CompDep procedures with
 * CurrentUser.UserID. Each passes a non-zero return code to ThrowExceptionFromErrorID and
 * otherwise returns the procedure's output.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.CompanySettings.Department
{
    /// <summary>
    /// The departments of a company (the client's DepartmentDomainContext, Departments view): the departments and the
    /// employees that can be responsible for them, the departments' edits, and their creation, deletion and merge through
    /// the CompDep procedures.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class DepartmentDomainService : WorkBookDomainService<DepartmentDataClassesDataContext>
    {
        public IQueryable<RessSelAfd> GetDepartment(int compId)
        {
            // Departments store their company in SelID, so this filter selects one company's
            // departments.
            return this.DataContext.RessSelAfds.Where(d => d.SelID == compId).OrderBy(d => d.AfdNavn);
        }

        public IQueryable<Emp> GetResponsible(int compId)
        {
            return this.DataContext.Emps.Where(e => e.CompId == compId && e.IsActive == true).OrderBy(e => e.EmpName);
        }

        public void UpdateRessSelAfd(RessSelAfd currentRessSelAfd)
        {
            // LINQ to SQL uses the original from the change set to find the changed columns when
            // it writes the row.
            this.DataContext.RessSelAfds.Attach(currentRessSelAfd, this.ChangeSet.GetOriginal(currentRessSelAfd));
        }

        [Invoke]
        public int CompDepCreate(int? compID, string depName, int? compDepId)
        {
            // compDepId from the client is sent as the procedure's input and replaced by its
            // output; 0 is returned when that output is null.
            int errorId = this.DataContext.CompDepCreate(CurrentUser.UserID, compID, depName, ref compDepId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return compDepId ?? 0;
        }

        [Invoke]
        public bool CompDepDelete(int? compID, int? compDepId, bool? isDeleted)
        {
            int errorId = this.DataContext.CompDepDelete(CurrentUser.UserID, compID, compDepId, ref isDeleted);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // Returns false when the procedure leaves IsDeleted null.
            return isDeleted ?? false;
        }

        [Invoke]
        public void CompDepMerge(int? compID, int? fromDepId, int? toDepId)
        {
            int errorId = this.DataContext.CompDepMerge(CurrentUser.UserID, compID, fromDepId, toDepId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
