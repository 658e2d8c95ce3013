/*
 * Exposes material rows of one MatType, finance accounts, and expense-type stored procedures to
 * authenticated clients. Insert and delete only queue changes on the data context, while update
 * submits at once and retries a single time after resolving concurrency conflicts. The three
 * Invoke methods call stored procedures with the current user's id and rethrow any failure as a
 * WorkBookError built from the message alone.
 */
using System;
using System.Linq;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Shared;

namespace WorkBook.Server.Services.Setup.Miscellaneous
{
    using FinAccount = WorkBook.Server.Services.Setup.Activity.FinAccount;
    [EnableClientAccess()]
    public class MiscellaneousDomainService : WorkBook.Server.Services.WorkBookDomainService<WorkBook.Server.Services.Setup.Miscellaneous.MiscellaneousDataClassesDataContext>
    {

        [RequiresAuthentication()]
        public IOrderedQueryable<wbMat> GetWbMats(int matType)
        {
            // Returns only rows of the requested MatType, in IndexNo order.
            return this.DataContext.wbMats.Where(w=>w.MatType==matType).OrderBy(w=>w.IndexNo);
        }

        [RequiresAuthentication()]
        public void InsertwbMat(wbMat wbMat)
        {
            this.DataContext.wbMats.InsertOnSubmit(wbMat);
        }

        [RequiresAuthentication()]
        public void UpdatewbMat(wbMat currentwbMat)
        {
            try
            {
                // Attaching with the original lets LINQ to SQL build an update from the changed
                // members; submitting here, not later, means a conflict surfaces inside this try.
                this.DataContext.wbMats.Attach(currentwbMat, this.ChangeSet.GetOriginal(currentwbMat));
                this.DataContext.SubmitChanges();
            }
            catch(System.Data.Linq.ChangeConflictException)
            {
                // KeepChanges keeps this client's values for the members it changed and takes the
                // database's current values for the rest; the second submit is tried once, and a
                // new conflict there is not caught.
                this.DataContext.ChangeConflicts.ResolveAll(System.Data.Linq.RefreshMode.KeepChanges);
                this.DataContext.SubmitChanges();
            }
        }

        [RequiresAuthentication()]
        public void DeletewbMat(wbMat wbMat)
        {
            // The entity arrives from the client untracked, so it must be attached before
            // DeleteOnSubmit will accept it.
            this.DataContext.wbMats.Attach(wbMat);
            this.DataContext.wbMats.DeleteOnSubmit(wbMat);
        }

        [RequiresAuthentication()]
        public IQueryable<FinAccount> GetFinAccount(int compId)
        {
            // ThenBy on AccId gives accounts sharing an AccNo a fixed order.
            var query = this.DataContext.FinAccounts.Where(c => c.CompId == compId && c.AllowVendInv == true).OrderBy(c=>c.AccNo).ThenBy(c=>c.AccId);
            return query;
        }

        // Invoke:

        [Invoke()]
        [RequiresAuthentication()]
        public int? NewExpenseType(string matDescription, int? compId)
        {
            // Passed by ref to the procedure; whatever it sets is discarded and the method returns
            // the procedure's result instead.
            int? matId = 0;
            try
            {
                return this.DataContext.ReimbTypeAddNew(WorkBook.Utility.Authentication.WorkBookMembershipProvider.GetCurrentUser().UserID, matDescription, ref matId, compId);
            }
            catch (Exception e)
            {
                // Only e.Message is passed to WorkBookError, so the original exception object goes
                // no further.
                throw new WorkBookError(e.Message);
            }
        }

        [RequiresAuthentication()]
        [Invoke()]
        public int DeleteExpenseType(int? matId, int? comId)
        {
            try
            {
                return this.DataContext.ReimbTypeDelete(WorkBook.Utility.Authentication.WorkBookMembershipProvider.GetCurrentUser().UserID, matId, comId);
            }
            catch (Exception e)
            {
                throw new WorkBookError(e.Message);
            }
        }

        [RequiresAuthentication()]
        [Invoke()]
        public int MaterialListSetIndexOrder(int? compId, int? matType)
        {
            try
            {
                return this.DataContext.MaterialListSetIndexOrder(WorkBook.Utility.Authentication.WorkBookMembershipProvider.GetCurrentUser().UserID, compId, matType);
            }
            catch (Exception e)
            {
                throw new WorkBookError(e.Message);
            }
        }
    }
}
