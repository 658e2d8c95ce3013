/*
 * Exposes job-adjustment approval to RIA Services clients. Two query methods return the context's
 * table unfiltered, and one returns the table function's result for the given company, status and
 * approver. Two invoke methods run procedures as the signed-in user and pass any nonzero return
 * code to ThrowExceptionFromErrorID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the JobAdjustApprovalDataClassesDataContext context, for the client's WorkBook.Server.Services.Todo.Approval.JobAdjustApprovalDomainContext.

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// Calls are refused for users who are not authenticated or not in the Employee role.
    /// EnableClientAccess is what makes these methods reachable from the client.
    /// </summary>
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class JobAdjustApprovalDomainService : WorkBookDomainService<JobAdjustApprovalDataClassesDataContext>
    {
        public IQueryable<GetAdminFollowUpJobAdjustmentResult> GetAdminFollowUpJobAdjustment(int compId, int approvalStatus, int? approverRessId)
        {
            return base.DataContext.GetAdminFollowUpJobAdjustment(compId, approvalStatus, approverRessId);
        }

        public IQueryable<EmpJobAdjustment> GetEmpJobAdjustments()
        {
            return base.DataContext.EmpJobAdjustments;
        }

        public IQueryable<EmpJobAdjustment> GetJobAdjustmentApprovalList()
        {
            return base.DataContext.EmpJobAdjustments;
        }

        [Invoke]
        public void JobAdjustmentRejectEntry(int recId, string rejectComment)
        {
            int retVal = base.DataContext.JobAdjustmentRejectEntry(CurrentUser.UserID, recId, rejectComment);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }

        /// <summary>
        /// Approves each id in list order with one procedure call per id, always as CurrentUser. An
        /// empty list makes no call, and a null list throws at the foreach. If
        /// ThrowExceptionFromErrorID throws on a nonzero code, the ids after the failing one are
        /// not sent.
        /// </summary>
        [Invoke]
        public void MultiApprove(int UserId, int Approvertype, List<int> approveList)
        {
            int retVal = 0;
            foreach (int approveListItemId in approveList)
            {
                // The administrative approval of one entry of the approver type (as the finance follow-up's MultiApprove).
                retVal = base.DataContext.AdministrativeApproval(CurrentUser.UserID, Approvertype, approveListItemId);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }
        }
    }
}
