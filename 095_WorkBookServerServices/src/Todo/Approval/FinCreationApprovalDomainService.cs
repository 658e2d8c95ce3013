/*
 * Gives clients an invoke that approves a list of records one at a time through the stored
 * procedure, and a query of pending records. Both are bound to the signed-in employee's user id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the FinCreationApprovalDataClassesDataContext context, for the client's WorkBook.Server.Services.Todo.Approval.FinCreationApprovalDomainContext.

namespace WorkBook.Server.Services.Todo.Approval
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class FinCreationApprovalDomainService : WorkBookDomainService<FinCreationApprovalDataClassesDataContext>
    {
        [Invoke]
        public int FinCreationApproval(List<int> recordIds)
        {
            int retVal = 0;
            foreach (int recordId in recordIds)
            {
                // Each record is a separate procedure call, and a nonzero code is passed to
                // ThrowExceptionFromErrorID. An empty list returns 0 without any call.
                retVal = base.DataContext.FinCreationApproval(CurrentUser.UserID, recordId);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }

            return retVal;
        }

        public IQueryable<GetFinCreationApproval> GetFinCreationApproval(int userId)
        {
            return base.DataContext.GetFinCreationApproval(CurrentUser.UserID);
        }
    }
}
