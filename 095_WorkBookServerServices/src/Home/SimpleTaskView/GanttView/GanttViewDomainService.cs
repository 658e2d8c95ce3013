using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the GanttViewDataClassesDataContext context, for the client's WorkBook.Server.Services.Home.SimpleTaskView.GanttViewDomainContext.

namespace WorkBook.Server.Services.Home.SimpleTaskView
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class GanttViewDomainService : WorkBookDomainService<GanttViewDataClassesDataContext>
    {
        public IQueryable<ScheduleGanttJobTask> GetScheduleGanttJobTask(int? viewType, int? taskPeriod, int? scope, int? scopeId)
        {
            // The same function as the scheduling book's Gantt view, for the default period and filters.
            return base.DataContext.GetScheduleGanttJobTask(viewType, taskPeriod, scope, scopeId, null, null, null, null, null, null);
        }

        // The row is a read of dbo.GetScheduleGanttJobTask that the client edits in place; nothing is written back for it (as
        // TimeApprovalDomainService.UpdateTimeRegForApproval does for its rows).
        public void UpdateScheduleGanttJobTask(ScheduleGanttJobTask entity)
        {
        }
    }
}
