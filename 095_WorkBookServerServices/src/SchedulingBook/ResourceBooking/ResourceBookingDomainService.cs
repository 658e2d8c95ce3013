using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

// Implements application logic using the ResourceBookingDataClassesDataContext context, for the client's WorkBook.Server.Services.SchedulingBook.ResourceBooking.ResourceBookingDomainContext.

namespace WorkBook.Server.Services.SchedulingBook.ResourceBooking
{
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class ResourceBookingDomainService : WorkBookDomainService<ResourceBookingDataClassesDataContext>
    {
        [Invoke]
        public void CapDoSched(int? refId)
        {
            int retVal = base.DataContext.CapDoSched(CurrentUser.UserID, refId);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }

        [Invoke]
        public void CapUsedUpdate(CapUsed entity)
        {
            // The capacity row as the client changed it: attached, its changed columns taken from the database's row.
            base.DataContext.CapUseds.Attach(entity);
            base.DataContext.Refresh(System.Data.Linq.RefreshMode.KeepCurrentValues, entity);
            base.DataContext.SubmitChanges();
        }

        [Invoke]
        public void DelResourceFromTask(int taskResId)
        {
            int retVal = base.DataContext.DelResourceFromTask(CurrentUser.UserID, taskResId);
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);
        }

        public IQueryable<Task> GetActiveTaskForRes(int resId, DateTime from, DateTime to)
        {
            return base.DataContext.GetActiveTaskForRes(resId, from, to);
        }

        public IQueryable<Cap> GetCap(int resId, DateTime start, DateTime to)
        {
            return base.DataContext.GetCap(resId, start, to);
        }

        public IQueryable<Ress> GetRess()
        {
            // The active employees (resource type 2), as the scheduling book lists them.
            return base.DataContext.Resses.Where(x => x.RessTypeID == 2 && x.RessAktiv).OrderBy(x => x.RessNavn);
        }

        // A booked day's hours as the client changed them in the booking grid.
        public void UpdateCapUsed(CapUsed currentCapUsed)
        {
            base.DataContext.CapUseds.Attach(currentCapUsed, this.ChangeSet.GetOriginal(currentCapUsed));
        }

        // The row is a read of dbo.GetCap that the client edits in place; nothing is written back for it (as
        // TimeApprovalDomainService.UpdateTimeRegForApproval does for its rows).
        public void UpdateCap(Cap entity)
        {
        }

        // The row is a read of dbo.GetActiveTaskForRes that the client edits in place; nothing is written back for it (as
        // TimeApprovalDomainService.UpdateTimeRegForApproval does for its rows).
        public void UpdateTask(Task entity)
        {
        }
    }
}
