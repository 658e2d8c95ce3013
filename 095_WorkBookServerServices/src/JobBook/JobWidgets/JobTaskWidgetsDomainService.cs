/*
 * Exposes five tables of the job-widget data context (job plans, job tasks, Ress, Task and TaskRe)
 * to clients as query, insert, update and delete operations. Each entity follows the same pattern:
 * the getter returns the whole table as a query, and the other operations only stage changes on
 * the shared DataContext. Those changes take effect when the context submits. GetTaskByJobId
 * narrows job tasks to those reached through a job's active plans.
 */
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.StorageProvider; (namespace held by no part)
using System.Linq;
// using WorkBook.Server.Utility; (namespace held by no part)

namespace WorkBook.Server.Services.JobBook.JobWidgets
{
    /// <summary>
    /// Clients must be signed in and hold the Employee role to call any operation here.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication(), RequiresRole("Employee")]
    public class JobTaskWidgetsDomainService : WorkBookDomainService<JobTaskWidgetDataContext>
    {
        public IQueryable<JobPlan> GetJobPlans()
        {
            // Returned unfiltered and unexecuted, so any filters a client adds are composed into
            // the same query.
            return DataContext.JobPlans;
        }

        public void InsertJobPlan(JobPlan jobPlan)
        {
            DataContext.JobPlans.InsertOnSubmit(jobPlan);
        }

        public void UpdateJobPlan(JobPlan currentJobPlan)
        {
            // Attaching with the original copy from the change set lets the context compare old
            // and new values and update only what changed.
            DataContext.JobPlans.Attach(currentJobPlan, ChangeSet.GetOriginal<JobPlan>(currentJobPlan));
        }

        public void DeleteJobPlan(JobPlan jobPlan)
        {
            // An entity sent from a client is not tracked by this context, and DeleteOnSubmit
            // needs a tracked entity, so it is attached first.
            DataContext.JobPlans.Attach(jobPlan);
            DataContext.JobPlans.DeleteOnSubmit(jobPlan);
        }

        public IQueryable<JobTask> GetJobTasks() {
            return DataContext.JobTasks;
        }

        public void InsertJobTask(JobTask jobTask) {
            DataContext.JobTasks.InsertOnSubmit(jobTask);
        }

        public void UpdateJobTask(JobTask currentJobTask) {
            DataContext.JobTasks.Attach(currentJobTask, ChangeSet.GetOriginal<JobTask>(currentJobTask));
        }

        public void DeleteJobTask(JobTask jobTask) {
            DataContext.JobTasks.Attach(jobTask);
            DataContext.JobTasks.DeleteOnSubmit(jobTask);
        }

        public IQueryable<Ress> GetResses() {
            return DataContext.Resses;
        }

        public void InsertRess(Ress ress) {
            DataContext.Resses.InsertOnSubmit(ress);
        }

        public void UpdateRess(Ress currentRess) {
            DataContext.Resses.Attach(currentRess, ChangeSet.GetOriginal<Ress>(currentRess));
        }

        public void DeleteRess(Ress ress) {
            DataContext.Resses.Attach(ress);
            DataContext.Resses.DeleteOnSubmit(ress);
        }

        public IQueryable<Task> GetTasks() {
            return DataContext.Tasks;
        }

        public void InsertTask(Task task) {
            DataContext.Tasks.InsertOnSubmit(task);
        }

        public void UpdateTask(Task currentTask) {
            DataContext.Tasks.Attach(currentTask, ChangeSet.GetOriginal<Task>(currentTask));
        }

        public void DeleteTask(Task task) {
            DataContext.Tasks.Attach(task);
            DataContext.Tasks.DeleteOnSubmit(task);
        }

        public IQueryable<TaskRe> GetTaskRes() {
            return DataContext.TaskRes;
        }

        public void InsertTaskRe(TaskRe taskRe) {
            DataContext.TaskRes.InsertOnSubmit(taskRe);
        }

        public void UpdateTaskRe(TaskRe currentTaskRe) {
            DataContext.TaskRes.Attach(currentTaskRe, ChangeSet.GetOriginal<TaskRe>(currentTaskRe));
        }

        public void DeleteTaskRe(TaskRe taskRe) {
            DataContext.TaskRes.Attach(taskRe);
            DataContext.TaskRes.DeleteOnSubmit(taskRe);
        }

        // The tasks of the job's active plan.
        public IQueryable<JobTask> GetTaskByJobId(int jobId)
        {
            // A job task matches when its task belongs to any active plan of the job. If the job
            // has no active plan, the result is empty. If it has several active plans, tasks from
            // all of them are returned.
            return DataContext.JobTasks.Where(jt => DataContext.Tasks.Any(t => t.TaskId == jt.TaskId
                && DataContext.JobPlans.Any(p => p.PlanId == t.PlanId && p.JobId == jobId && p.IsActive)));
        }
    }
}
