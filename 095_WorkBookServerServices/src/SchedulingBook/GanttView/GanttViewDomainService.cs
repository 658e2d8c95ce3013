using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the GanttViewDataClassesDataContext context, for the client's WorkBook.Server.Services.SchedulingBook.GanttView.GanttViewDomainContext.

namespace WorkBook.Server.Services.SchedulingBook.GanttView
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class GanttViewDomainService : WorkBookDomainService<GanttViewDataClassesDataContext>
    {
        public IQueryable<ScheduleGanttJobTask> GetScheduleGanttJobTask(int? viewType, int? taskPeriod, int? scope, int? scopeId, DateTime? fromDate, DateTime? toDate, bool? showResources, bool? showCompletedTask, bool? showTaskOnhold, int? addTaskId2List)
        {
            return base.DataContext.GetScheduleGanttJobTask(viewType, taskPeriod, scope, scopeId, fromDate, toDate, showResources, showCompletedTask, showTaskOnhold, addTaskId2List);
        }

        public IQueryable<ScheduleGanttViewCustomerJobTaskResult> GetScheduleGanttViewCustomerJobTask()
        {
            return base.DataContext.GetScheduleGanttViewCustomerJobTask();
        }

        // The row is a read of dbo.GetScheduleGanttJobTask that the client edits in place; nothing is written back for it (as
        // TimeApprovalDomainService.UpdateTimeRegForApproval does for its rows).
        public void UpdateScheduleGanttJobTask(ScheduleGanttJobTask entity)
        {
        }

        // The row is a read of dbo.GetScheduleGanttJobTask that the client edits in place; nothing is written back for it (as
        // TimeApprovalDomainService.UpdateTimeRegForApproval does for its rows).
        public void DeleteScheduleGanttJobTask(ScheduleGanttJobTask entity)
        {
        }
    }
}
