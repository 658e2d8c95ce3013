using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the SubsistenceAllowanceDataClassesDataContext context, for the client's WorkBook.Server.Services.Todo.Approval.SubsistenceAllowanceDomainContext.

namespace WorkBook.Server.Services.Todo.Approval
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class SubsistenceAllowanceDomainService : WorkBookDomainService<SubsistenceAllowanceDataClassesDataContext>
    {
        [Invoke]
        public int AllowanceApprove(List<int> ids)
        {
            int retVal = 0;
            foreach (int id in ids)
            {
                retVal = base.DataContext.AllowanceApprove(CurrentUser.UserID, id);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }

            return retVal;
        }

        [Invoke]
        public int AllowanceReject(List<int> ids, string rejectComment)
        {
            int retVal = 0;
            foreach (int id in ids)
            {
                retVal = base.DataContext.AllowanceReject(CurrentUser.UserID, id, rejectComment);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }

            return retVal;
        }

        public IQueryable<GetJobSubsistenceForApproval> GetJobSubsistenceaAllowanceApprover(int userid)
        {
            return base.DataContext.GetJobSubsistenceaAllowanceApprover(CurrentUser.UserID);
        }

        // The row is a read of dbo.GetJobSubsistenceaAllowanceApprover that the client edits in place; nothing is written back for it (as
        // TimeApprovalDomainService.UpdateTimeRegForApproval does for its rows).
        public void UpdateGetJobSubsistenceForApproval(GetJobSubsistenceForApproval entity)
        {
        }
    }
}
