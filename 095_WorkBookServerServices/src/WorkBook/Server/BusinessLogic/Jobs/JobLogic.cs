using System;
using System.Linq;
using WorkBook.Server.Services;
using WorkBook.Server.Services.JobBook.FetchData;

namespace WorkBook.Server.BusinessLogic.Jobs
{
    /// <summary>
    /// Reads jobs (dbo.Job) for the blog logic: a job's name by its id, on the signed-in user's connection as the data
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

        public void Dispose()
        {
            dataContext.Dispose();
        }
    }
}
