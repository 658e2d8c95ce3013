/*
 * Lets clients read company approval settings and candidate approvers, and add or remove approval
 * rules through stored procedures. Rule changes pass the user id held in uid and turn any nonzero
 * procedure result into an exception through ThrowExceptionFromErrorID.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    [EnableClientAccess()]
    public class ApprovalSettingDomainService : WorkBookDomainService<ApprovalSettingDataClassesDataContext>
    {
        /// <summary>
        /// Read once when the service instance is constructed, so every call on that instance acts
        /// as that user.
        /// </summary>
        int uid = WorkBook.Utility.Authentication.WorkBookMembershipProvider.GetCurrentUser().UserID;

        public IQueryable<CompApprAdditional> GetCompApprAdditionals()
        {
            return DataContext.CompApprAdditionals.AsQueryable();
        }

        public IQueryable<CompApprAdditional> GetCompApprAdditionalByCompId(int compId)
        {
            return DataContext.CompApprAdditionals.Where(c => c.CompId == compId).OrderBy(c => c.ApprType).AsQueryable();
        }

        public IQueryable<Resource> GetApprover()
        {
            // Approvers are active resources with UserAcountType 1, sorted by RessNavn.
            return DataContext.Resources.Where(r => r.RessAktiv == true && r.UserAcountType==1).OrderBy(r =>r.RessNavn).AsQueryable();
        }

        [RequiresAuthentication]
        public void CompApprRuleAdd(int companyId, int approvalType)
        {
            int errorId = DataContext.CompApprRuleAdd(uid, companyId, approvalType); 

            // Zero means the procedure succeeded; any other code is converted to an exception.
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }

        [RequiresAuthentication]
        public void CompApprRuleRemove(int recId)
        {
           int errorId = DataContext.CompApprRuleRemove(uid, recId);
           if (errorId != 0)
           {
            ThrowExceptionFromErrorID(errorId);
           }
        }

        #region Update

        [RequiresAuthentication]
        public void UpdateCompApprAdditional(CompApprAdditional comApprAdd)
        {
            // Attaching with the original copy from the change set lets LINQ to SQL compare old
            // and new values and update only changed columns; nothing is written until the data
            // context's changes are submitted.
            DataContext.CompApprAdditionals.Attach(comApprAdd, ChangeSet.GetOriginal(comApprAdd));
        }

        #endregion
    }
}
