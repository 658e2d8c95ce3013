using System;
using System.Linq;
using WorkBook.Server.Services;
using WorkBook.Server.Services.JobBook.FetchData;

namespace WorkBook.Server.BusinessLogic.Jobs
{
    /// <summary>
    /// Reads jobs (dbo.Job) for the blog logic and the job invoice service: a job's name and customer by its id, on the signed-in user's connection as the data
    /// handlers beside it open theirs.
    /// </summary>
    internal class JobLogic : IDisposable
    {
        private readonly FetchDataDataClassesDataContext dataContext = WorkBookDomainService<FetchDataDataClassesDataContext>.CreateDataContext<FetchDataDataClassesDataContext>(true);

        /// <summary>The job's name (JobNavn), or null when there is no such job.</summary>
        public string GetJobNameByID(int jobID)
        {
            return dataContext.Jobs.Where(j => j.JobID == jobID).Select(j => j.JobNavn).SingleOrDefault();
        }

        /// <summary>The customer (CustId) of the job, or 0 when there is no such job. Written for the job invoice service.</summary>
        public int GetCustomerIDByJob(int jobID)
        {
            return dataContext.ExecuteQuery<int>("SELECT CustId FROM dbo.Job WHERE JobID = {0}", jobID).SingleOrDefault();
        }

        public void Dispose()
        {
            dataContext.Dispose();
        }
    }
}
