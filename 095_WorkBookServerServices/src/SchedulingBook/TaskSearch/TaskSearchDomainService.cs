using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the TaskSearchDataClassesDataContext context, for the client's WorkBook.Server.Services.SchedulingBook.TaskSchedule.TaskSearchDomainContext.

namespace WorkBook.Server.Services.SchedulingBook.TaskSearch
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class TaskSearchDomainService : WorkBookDomainService<TaskSearchDataClassesDataContext>
    {
        public IQueryable<TaskView> GetTaskView(int? taskView, string searchText, bool? statusTodo, bool? statusOnHold, bool? statusClosed, bool? searchByName, bool? searchByTag, bool? searchByBriefing, bool? searchByConversation, bool? typeTask, bool? typeTicket, DateTime? pB, DateTime? pE, string customer, bool? planIsActive, int? inclTaskId)
        {
            return base.DataContext.GetTaskView(taskView, searchText, statusTodo, statusOnHold, statusClosed, searchByName, searchByTag, searchByBriefing, searchByConversation, typeTask, typeTicket, pB, pE, customer, planIsActive, inclTaskId);
        }

        // The row is a read of dbo.GetTaskView that the client edits in place; nothing is written back for it (as
        // TimeApprovalDomainService.UpdateTimeRegForApproval does for its rows).
        public void UpdateTaskView(TaskView entity)
        {
        }
    }
}
