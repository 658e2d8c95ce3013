/*
 * Exposes the absence routines to authenticated callers in the Employee role, passing
 * CurrentUser.UserID as the acting user on every data context call. Each invoke operation hands a
 * nonzero routine status to ThrowExceptionFromErrorID. The query returns the composable function
 * result, so client filters are translated into SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the AbsenceDataClassesDataContext context, for the client's WorkBook.Server.Services.Todo.Approval.AbsenceDomainContext.

namespace WorkBook.Server.Services.Todo.Approval
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class AbsenceDomainService : WorkBookDomainService<AbsenceDataClassesDataContext>
    {
        [Invoke]
        public void AbsenceRequestApprove(List<int> ids)
        {
            int retVal = 0;
            // Calls the procedure once per id, in list order. An empty list makes no calls, and a
            // null list throws at the foreach. When a status is nonzero, the ids before it have
            // already been sent.
            foreach (int id in ids)
            {
                retVal = base.DataContext.AbsenceRequestApprove(CurrentUser.UserID, id);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }
        }

        [Invoke]
        public void AbsenceRequestApproveAdd(int absenceRequestId, int resourceId)
        {
            int retVal = base.DataContext.AbsenceRequestApproveAdd(CurrentUser.UserID, absenceRequestId, resourceId);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }

        [Invoke]
        public void AbsenceRequestReject(List<int> ids, string rejectComment)
        {
            int retVal = 0;
            foreach (int id in ids)
            {
                retVal = base.DataContext.AbsenceRequestReject(CurrentUser.UserID, id, rejectComment);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }
        }

        public IQueryable<AbsenceRequestForApproval> GetAbsenceRequestForApproval(int userId)
        {
            return base.DataContext.GetAbsenceRequestForApproval(CurrentUser.UserID);
        }
    }
}
