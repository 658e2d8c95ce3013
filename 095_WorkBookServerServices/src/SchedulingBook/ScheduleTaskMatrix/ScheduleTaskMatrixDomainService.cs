/*
 * Serves the schedule task matrix to authenticated employees, with stored procedures on the data
 * context doing the work. A read first fills the matrix table for the caller's session, which is
 * taken from the SessionId cookie. It then returns only that session's rows. An update acts only
 * on booking rows: it finds the one changed day column among B1 to B28 by comparing with the
 * original. The new hours, capped at 24, go to the booking procedure, and its returned values are
 * written back onto the entity.
 */
using WorkBook.Utility;
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Data;
using System.Data.Linq.SqlClient;
using System.Reflection;

namespace WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix
{
    // Implements application logic using the ScheduleTaskMatrixDataClassesDataContext context.
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class ScheduleTaskMatrixDomainService : WorkBookDomainService<ScheduleTaskMatrixDataClassesDataContext>
    {
        public IQueryable<DayTypeColor> GetDayTypeColor()
        {
            return this.DataContext.DayTypeColors;
        }


        public IQueryable<ScheduleTaskMatrix> GetScheduleTaskMatrix(DateTime? fromDate,int? scope, int? scopeRefId,bool? showContacts,
                                                                    int? weeks,bool? inclTaskBehindFromDate, bool? inclTaskWithExpiredDeadline, bool? exclTaskWithoutCapAllocationInPeriod, int? addedTaskId, int? colorMethod, bool? showOnlyBooked)
        {
            // The same session id keys both the fill procedure and the filter below, so rows
            // filled for other sessions are not returned.
            int sessionId = int.Parse(HttpContext.Current.Request.Cookies["SessionId"].Value);

            // The fill has to run before the query, because the query reads the rows this
            // procedure writes.
            this.DataContext.ScheduleTaskMatrixFill(this.CurrentUser.UserID,sessionId,fromDate, scope, scopeRefId, showContacts,
                                                    weeks, inclTaskBehindFromDate, inclTaskWithExpiredDeadline, exclTaskWithoutCapAllocationInPeriod, addedTaskId, colorMethod, showOnlyBooked);
        // Ordering by resource, then SortNum, then RowType keeps each resource's rows together in
        // display order.
        return this.DataContext.ScheduleTaskMatrixes.Where(x=>x.LoginSessionId == sessionId).OrderBy(x=>x.ResourceName).ThenBy(x=>x.SortNum).ThenBy(x=>x.RowType);
        }

        public void UpdateScheduleTaskMatrix(ScheduleTaskMatrix entity) {
            // Only rows with RowType 4 are processed; an update of any other row type changes
            // nothing.
            if (entity.RowType == 4)
            {

                //Go update booking
                ScheduleTaskMatrix originalEntity = ChangeSet.GetOriginal<ScheduleTaskMatrix>(entity);
                int? dayNum = GetDayNum(entity, originalEntity);
                // If no day column differs from the original, there is no booking to update.
                if(!dayNum.HasValue)
                {
                    return;
                }
                decimal? hours = GetHours(dayNum, entity);
              
                // A null is left unchanged because the lifted comparison is false; for example, 30
                // becomes 24.
                if (hours > 24 && hours.HasValue)
                {
                    //Set hours the Max
                    hours = 24;
                }
                decimal? taskTotal = entity.TaskTotal;
                DateTime? taskStartDate = entity.TaskStartDate; 
                DateTime? taskEndDate = entity.TaskEndDate;

                // The procedure can rewrite hours, task total and task dates through the ref
                // arguments, so the values after this call may differ from those sent.
                this.DataContext.ScheduleTaskMatrixBookingUpdate(entity.RecordId, dayNum, ref hours, ref taskTotal, ref taskStartDate, ref taskEndDate);

                //Update before save
                    //skall alltid uppdateras annars kommer inte bokningen med
                    entity.BTotal = GetSum(entity);
                    // BTotal was summed before this line, so it reflects the hours as submitted,
                    // not the hours the procedure returned.
                    SetHours(dayNum, hours, entity);
                    entity.TaskTotal = taskTotal;
                    entity.TaskStartDate = taskStartDate;
                    entity.TaskEndDate = taskEndDate;
                    
            }
        }

        public void DeleteScheduleTaskMatrix(ScheduleTaskMatrix entity)
        {
            // The entity is attached first so the context can track it for deletion; the delete is
            // submitted at once.
            this.DataContext.ScheduleTaskMatrixes.Attach(entity);
            this.DataContext.ScheduleTaskMatrixes.DeleteOnSubmit(entity);
            this.DataContext.SubmitChanges();
        }

        [Invoke]
        public void ScheduleTaskMatrixAddTask(int? jobId, int? planId, int? phaseId, int? taskId, int? resId)
        {
            int sessionId = int.Parse(HttpContext.Current.Request.Cookies["SessionId"].Value);
            this.DataContext.ScheduleTaskMatrixAddTask(this.CurrentUser.UserID, sessionId, jobId, planId, phaseId, taskId, resId);
        }
        
        [Invoke]
        public int? PlanTaskResMove(int? taskResId, int? move2ResId) 
        {
            int? result;
            result = null;
            int retVal = DataContext.PlanTaskResMove(CurrentUser.UserID, taskResId, move2ResId, null, ref result);

            // A nonzero return code from the procedure is turned into an exception, so result is
            // returned only on success.
            if (retVal != 0)
                ThrowExceptionFromErrorID(retVal);

            return result;
        }

        private void SetHours(int? dayNum, decimal? hours, ScheduleTaskMatrix entity)
        {
            if (dayNum.HasValue)
            {
                // The property name is built from the day number, so 5 maps to B5; an unknown name
                // is ignored.
                PropertyInfo theProperty = entity.GetType().GetProperty("B" + dayNum);
                if (theProperty != null)
                {
                    theProperty.SetValue(entity, hours, null);
                }
            }
        }

        private decimal? GetSum(ScheduleTaskMatrix entity)
        {

            PropertyInfo[] props = entity.GetType().GetProperties();

            decimal returnValue = 0;
            // Sums B1 to B28, counting null as zero: B1=8, B2=null, B3=4 gives 12.
            for (int i = 1; i <= 28; i++)
            {
                object val = entity.GetType().GetProperty("B" + i).GetValue(entity, null);

                returnValue += decimal.Parse((val ?? 0).ToString());
            }
            return returnValue;
        }

        private decimal? GetHours(int? dayNum, ScheduleTaskMatrix entity)
        {

          
            
            object hours = entity.GetType().GetProperty("B"+dayNum).GetValue(entity, null);
          
            return (hours == null) ? (decimal?)null : decimal.Parse(hours.ToString());

        }

        private int? GetDayNum(ScheduleTaskMatrix entity, ScheduleTaskMatrix orginal)
        {

            PropertyInfo[] props = entity.GetType().GetProperties();
            // Null against a value counts as a change; two values are compared as decimals, so 8
            // and 8.0 are equal.
            for (int i = 1; i <= 28; i++)
            {
                PropertyInfo e = entity.GetType().GetProperty("B" + i);
                PropertyInfo o = orginal.GetType().GetProperty("B" + i);


                object val = e.GetValue(entity, null);
                object origVal = o.GetValue(orginal, null);
                if(val==null && origVal == null){
                    continue;
                }
                if(val != null && origVal == null){
                    return i;
                }
                if(val == null && origVal != null){
                    return i;
                }
                decimal? valD =  decimal.Parse(val.ToString()); 
                decimal? origValD =  decimal.Parse(origVal.ToString());
                if(valD!=origValD){
                    return i;
                }
            }
            // Null means no day column changed.
            return null;
        }
    }
}
