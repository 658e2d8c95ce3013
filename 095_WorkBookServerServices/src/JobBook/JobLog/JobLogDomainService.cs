/*
 * Serves job log data to authenticated clients in the "Employee" role. Query methods return
 * composable IQueryable results from the LINQ to SQL data context. Insert, update and delete for
 * Job_Log, JobLog and Ress all follow one pattern, and they only stage a change on the context.
 * Nothing reaches the database until the context's pending changes are submitted.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlTypes;

namespace WorkBook.Server.Services.JobBook.JobLog
{
    [RequiresAuthentication, EnableClientAccess, RequiresRole("Employee")]
    public class JobLogDomainService : WorkBookDomainService<JobLogDataClassesDataContext>
    {
        #region Job_Log
        public IQueryable<Job_Log> GetJob_Logs()
        {
            return this.DataContext.Job_Logs;
        }
        
        public IQueryable<JobLogView> GetLogByJobId(int jobId)
        {
            // Entries come back newest first, so clients get the latest activity on the job at the
            // top.
            return this.DataContext.JobLogViews.Where(x => x.JobId == jobId).OrderByDescending(x => x.LogDate);
        }

        public IQueryable<JobLogView> FilterLogByDate(int jobId, DateTime? date)
        {                      
            // A null date, or one before SqlDateTime.MinValue (1753-01-01), is raised to that
            // minimum so it fits the SQL datetime range; DateTime.MinValue, year 1, could not be
            // sent as a datetime parameter. The clamped value then sets no real lower bound, but
            // rows whose LogDate is NULL still drop out, because a comparison with NULL is never
            // true.
            if ((date == null) || (date < (DateTime)SqlDateTime.MinValue)) date = (DateTime)SqlDateTime.MinValue;                     

            return   
               this.DataContext.JobLogViews.Where(x => x.JobId == jobId && x.LogDate >= date).OrderByDescending(x => x.LogDate);
        }
                       
        
        public void InsertJob_Log(Job_Log job_Log)
        {
            this.DataContext.Job_Logs.InsertOnSubmit(job_Log);
        }
        
        public void UpdateJob_Log(Job_Log currentJob_Log)
        {
            // The client's original copy from the change set lets LINQ to SQL work out which
            // columns changed and check them for concurrency when submitting.
            this.DataContext.Job_Logs.Attach(currentJob_Log, this.ChangeSet.GetOriginal(currentJob_Log));
        }

        public void DeleteJob_Log(Job_Log job_Log)
        {
            // The entity arrives from the client untracked by this context, so it has to be
            // attached before DeleteOnSubmit will accept it.
            this.DataContext.Job_Logs.Attach(job_Log);
            this.DataContext.Job_Logs.DeleteOnSubmit(job_Log);
        }
        #endregion

        #region JobLog
        public IQueryable<JobLog> GetJobLogs()
        {
            return this.DataContext.JobLogs;
        }


        public void InsertJobLog(JobLog jobLog)
        {
            this.DataContext.JobLogs.InsertOnSubmit(jobLog);
        }

        public void UpdateJobLog(JobLog currentJobLog)
        {
            this.DataContext.JobLogs.Attach(currentJobLog, this.ChangeSet.GetOriginal(currentJobLog));
        }

        public void DeleteJobLog(JobLog jobLog)
        {
            this.DataContext.JobLogs.Attach(jobLog);
            this.DataContext.JobLogs.DeleteOnSubmit(jobLog);
        }
        #endregion

        #region Ress
        public IQueryable<Ress> GetResses()
        {
            return this.DataContext.Resses;
        }

        public void InsertRess(Ress ress)
        {
            this.DataContext.Resses.InsertOnSubmit(ress);
        }

        public void UpdateRess(Ress currentRess)
        {
            this.DataContext.Resses.Attach(currentRess, this.ChangeSet.GetOriginal(currentRess));
        }

        public void DeleteRess(Ress ress)
        {
            this.DataContext.Resses.Attach(ress);
            this.DataContext.Resses.DeleteOnSubmit(ress);
        }
        #endregion
    }
}
