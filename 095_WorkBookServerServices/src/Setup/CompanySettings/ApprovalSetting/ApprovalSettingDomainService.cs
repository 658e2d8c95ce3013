/*
 * Serves approval-setting data to authenticated clients in the Employee role through a WCF RIA
 * domain service backed by a LINQ to SQL data context. Queries return IQueryable results the
 * client can refine further. Updates attach the client's entity against its original from the
 * change set. Rule add and remove go through stored procedures whose nonzero return codes become
 * exceptions.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Services.Security; (namespace held by no part)

namespace WorkBook.Server.Services.Setup.CompanySettings.ApprovalSetting
{
    [EnableClientAccess()]
    [RequiresAuthentication, RequiresRole("Employee")]
    public class ApprovalSettingDomainService : WorkBookDomainService<ApprovalSettingDataClassesDataContext>
    {

        public IQueryable<CompApprAdditional> GetCompApprAdditionals()
        {
            return this.DataContext.CompApprAdditionals.AsQueryable<CompApprAdditional>();
        }


        public IQueryable<CompApprAdditional> GetCompApprAdditionalByCompId(int compId)
        {

            System.Data.Linq.DataLoadOptions dataLoadOptions = new System.Data.Linq.DataLoadOptions();
            dataLoadOptions.LoadWith<CompApprAdditional>(cond => cond.Ress);
            
            // Each loaded record brings its Ress in the same query; LINQ to SQL rejects new load
            // options once the context has already run a query.
            this.DataContext.LoadOptions = dataLoadOptions;
            return this.DataContext.CompApprAdditionals.Where(c => c.CompId == compId).OrderBy(c => c.ApprType).AsQueryable<CompApprAdditional>();
        }


        public void UpdateCompApprAdditional(CompApprAdditional comApprAdd)
        {
            // Supplying the original lets LINQ to SQL work out changed columns and check
            // concurrency on submit.
            this.DataContext.CompApprAdditionals.Attach(comApprAdd, this.ChangeSet.GetOriginal(comApprAdd));
        }



        public IQueryable<Ress> GetApprover()
        {
            // Account type 1 filter kept as written.
            return this.DataContext.Resses.Where(r => r.RessAktiv == true && r.UserAcountType == 1).OrderBy(r => r.RessNavn).AsQueryable<Ress>();
        }




        public void CompApprRuleAdd(int companyId, int approvalType)
        {
            // Zero means success; any other code is raised through ThrowExceptionFromErrorID.
            int errId = this.DataContext.CompApprRuleAdd(this.CurrentUser.UserID, companyId, approvalType);
            if (errId != 0)
                this.ThrowExceptionFromErrorID(errId);

        }


        public void CompApprRuleRemove(int recId)
        {
            int errId = this.DataContext.CompApprRuleRemove(this.CurrentUser.UserID, recId);
            if (errId != 0)
                this.ThrowExceptionFromErrorID(errId);

        }

        public IQueryable<UserListFullAccess> GetUserListFullAccess()
        {
            IQueryable<UserListFullAccess> result = 
            this.DataContext.GetUserListFullAccess();

            return result;

        }
        



    }
}
