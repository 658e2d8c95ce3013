/*
 * Serves task-planning data to authenticated clients that pass the Employee/Portal role check,
 * working through a LINQ to SQL data context. GetTask returns one task with its plan, job,
 * project, customer, resources, tags and linked tasks loaded in the same query. Each Update method
 * attaches the client's edited entity beside its original from the change set and submits at once.
 * UpdateTask first moves its dates to work days through database functions. PlanRecalc leaves
 * recalculation to a stored procedure run for the current user.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Security;
using System.Web.UI;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Server.Services.TaskControl
{
    // Implements application logic using the TaskControlDataClassesDataContext context.
    [EnableClientAccess()]
    [RequiresRole("Employee", "Portal")]
    [RequiresAuthentication]
    public partial class TaskControlDomainService : WorkBookDomainService<TaskControlDataClassesDataContext>
    {
        public Task GetTask(int? taskId)
        {
            // A null id returns null before the context's load options are touched.
            if (taskId == null) return null;

            var o = new DataLoadOptions();
            o.LoadWith<Task>(x => x.JobPlan);
            o.LoadWith<Task>(x => x.TaskRes);
            o.LoadWith<Task>(x => x.TagRefs);
            o.LoadWith<Task>(x => x.TaskLinks);
            o.LoadWith<TaskLink>(x => x.Task1); // Load related tasks refered to by TaskLink
            o.LoadWith<TagRef>(x => x.Tag);
            o.LoadWith<JobPlan>(x => x.Job);
            o.LoadWith<Job>(x => x.RessProjekter);
            o.LoadWith<RessProjekter>(x => x.Cust);
            o.LoadWith<TaskRe>(x => x.Ress);

            // LINQ to SQL rejects a change to LoadOptions once the context has returned query
            // results, so this must come before the query.
            this.DataContext.LoadOptions = o;
            // A missing id gives null, while more than one matching row throws.
            return DataContext.Tasks.SingleOrDefault(x => x.TaskId == taskId.Value);
        }


        #region Update methods

        public void UpdateCust(Cust entity)
        {
            // Passing the original lets LINQ to SQL compare old and new values to build the UPDATE
            // and its conflict check.
            this.DataContext.Custs.Attach(entity, ChangeSet.GetOriginal(entity));
            DataContext.SubmitChanges();
        }

        public void UpdateTaskRe(TaskRe entity)
        {
            this.DataContext.TaskRes.Attach(entity, ChangeSet.GetOriginal(entity));
            DataContext.SubmitChanges();
        }

        public void UpdateRessProjekter(RessProjekter entity)
        {
            this.DataContext.RessProjekters.Attach(entity, ChangeSet.GetOriginal(entity));
            DataContext.SubmitChanges();
        }

        public void UpdateJob(Job entity)
        {
            this.DataContext.Jobs.Attach(entity, ChangeSet.GetOriginal(entity));
            DataContext.SubmitChanges();
        }

        public void UpdateJobPlan(JobPlan entity)
        {
            this.DataContext.JobPlans.Attach(entity, ChangeSet.GetOriginal(entity));
            DataContext.SubmitChanges();
        }

        public void UpdateTask(Task entity)
        {
            var orig = ChangeSet.GetOriginal(entity);
            // A new start is moved to a work day with a count of 1, then the end is rebuilt from
            // that start and WorkDays, so the length in work days stays the same.
            if (orig.StartDate != entity.StartDate)
            {
                entity.StartDate = DataContext.TaskGetFirstWorkDate(entity.TaskId, entity.StartDate, 1);
                entity.EndDate = DataContext.TaskGetFirstWorkDate(entity.TaskId, entity.StartDate, entity.WorkDays);
            }

            // The block above may already have changed EndDate, so a start-only move also lands
            // here and WorkDays is recounted; a null count becomes 0.
            if (orig.EndDate != entity.EndDate)
            {
                entity.EndDate = DataContext.TaskGetFirstWorkDate(entity.TaskId, entity.EndDate, 1);
                entity.WorkDays = DataContext.CountTaskWorkdays(entity.TaskId, entity.StartDate,
                                                                entity.EndDate, entity.AllowUseOffDay).GetValueOrDefault();
            }

            this.DataContext.Tasks.Attach(entity, ChangeSet.GetOriginal(entity));
            try
            {
                DataContext.SubmitChanges();
            }
            catch (ChangeConflictException )
            {
                // KeepChanges keeps this request's values and takes database values for the other
                // members, then retries once; a second conflict is thrown to the caller.
                DataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                DataContext.SubmitChanges();

             
            }
        }

        #endregion

        /// <summary>
        /// The query is returned unexecuted, so client filters and paging run in the database.
        /// </summary>
        public IQueryable<SysTaskColor> GetSysTaskColor()
        {
            return DataContext.SysTaskColors;
        }

        public void PlanRecalc(int? planId, int? taskId)
        {
            // Declare the return value, then call the stored procedure.
            bool? result = null;
            // The procedure's output flag is read into result but not used.
            DataContext.PlanRecalc(CurrentUser.UserID, planId, taskId, ref result);
        }
    }
}
