/*
 * Returns the signed-in user's standard job list from the GetJobViewStandard procedure. The
 * single-job handler reuses that list and filters it in memory.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Job.ServiceModel.DTO.Virtualization;
using WorkBook.Job.ServiceModel.Requests.Virtualization;
using WorkBook.RestEngine;

namespace WorkBook.Job.Module.Services
{
    [Authenticate]
    public class JobVirtualizationService : WorkBookService
    {
        public List<JobListStandardDTO> Get(JobListStandardsRequest request)
        {
            using (IDbCommand qry = Db.SqlProc("GetJobViewStandard", new {UID = UserSession.UserId}))
            {
                return qry.ConvertToList<JobListStandardDTO>();
            }
        }

        public JobListStandardDTO Get(JobListStandardRequest request)
        {
            // SingleOrDefault returns null when no job has the id and throws if two rows share it.
            return Get(new JobListStandardsRequest()).SingleOrDefault(job => job.Id == request.JobId);
        }
    }
}
