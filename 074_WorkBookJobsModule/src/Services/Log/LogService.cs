/*
 * Returns the log entries of one job, newest first, after an access check for that job, optionally
 * keeping only entries on or after a given date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Job.Log;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Log;

namespace WorkBook.Jobs.Module.Services.Log
{
    [Authenticate]
    public class LogService : WorkBookService
    {
        public async Task<List<JobLogView>> Get(LogRequest request)
        {
            // The boolean result is ignored, so the query still runs unless this check throws.
            await ResolveAsync<bool>(new JobAccessCheckRequest
            {
                Id = request.JobId
            });

            var query = Db.From<JobLogView>()
                .Where(x => x.JobId == request.JobId);

            if (request.LogDate.HasValue)
            {
                // Inclusive lower bound; without LogDate, every entry for the job is returned.
                query.Where(x => x.LogDate >= request.LogDate);
            }

            query.OrderByDescending(x => x.LogDate);

            var result = await Db.SelectAsync(query);

            return result;
        }
    }
}
