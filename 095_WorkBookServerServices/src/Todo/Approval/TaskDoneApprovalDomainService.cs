/*
 * Serves the employee picker list and the task-completion approval list to authenticated Employee
 * users. It forwards approve, reject and add-approver actions to the database one item at a time
 * as CurrentUser.UserID, and hands any non-zero code to ThrowExceptionFromErrorID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the TaskDoneApprovalDataClassesDataContext context, for the client's WorkBook.Server.Services.Todo.Approval.TaskDoneApprovalDomainContext.

namespace WorkBook.Server.Services.Todo.Approval
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class TaskDoneApprovalDomainService : WorkBookDomainService<TaskDoneApprovalDataClassesDataContext>
    {
        public IQueryable<EmpListBasic> getEmpListBasic()
        {
            // Sorted by SortOrder, with EmpName breaking ties. Both orderings travel to SQL with
            // the query.
            return base.DataContext.EmpListBasics.OrderBy(x => x.SortOrder).ThenBy(x => x.EmpName);
        }

        public IQueryable<EmpListBasic> getEmpListBasicOnlyActive()
        {
            // Same order as above, restricted to rows whose IsActive is true.
            return base.DataContext.EmpListBasics.Where(x => x.IsActive).OrderBy(x => x.SortOrder).ThenBy(x => x.EmpName);
        }

        public IQueryable<TaskDoneApprovalListResult> GetTaskDoneApprovalList(int? resourceId)
        {
            return base.DataContext.GetTaskDoneApprovalList(CurrentUser.UserID);
        }

        [Invoke]
        public int TaskResDoneApprove(List<int> items)
        {
            int retVal = 0;
            // Items are sent in list order, one procedure call each. For [3, 4], item 4 is reached
            // only after 3 returns 0, or after ThrowExceptionFromErrorID returns. An empty list
            // makes no call and returns 0.
            foreach (int itemId in items)
            {
                retVal = base.DataContext.TaskResDoneApprove(CurrentUser.UserID, itemId);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }

            return retVal;
        }

        [Invoke]
        public int TaskResDoneReject(List<int> items, string rejectComment)
        {
            int retVal = 0;
            foreach (int itemId in items)
            {
                retVal = base.DataContext.TaskResDoneReject(CurrentUser.UserID, itemId, rejectComment);
                if (retVal != 0)
                    ThrowExceptionFromErrorID(retVal);
            }

            return retVal;
        }

        [Invoke]
        public void TaskRessApproverAddSP(int? taskRessId, int? newApproverResourceId, string comment)
        {
            // A single change rather than a batch. Its code is checked as in the loops, and the
            // method returns nothing when the code is 0.
            int retVal = base.DataContext.TaskRessApproverAddSP(CurrentUser.UserID, taskRessId, newApproverResourceId, comment);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }
    }
}
