/*
 * Serves color lookups to authenticated callers and reads every value straight from the database
 * through OrmLite. Job status colors come back as a list, either all rows or only those for one
 * status. Approval colors come back either as the full list or as one row chosen by id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using ServiceStack.OrmLite;
// using WorkBook.Shared.ServiceModel.DTO.Core.Users; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Visualization;
// using WorkBook.Shared.ServiceModel.Requests.Core.Security; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Visualization;

namespace WorkBook.Core.Module.Services.Visualization;

[Authenticate]
public class ColorService : WorkBookService
    {
        public async Task<List<JobStatusColorsVisualization>> Get(JobStatusColorsRequest request)
        {
            
            var q = Db.From<JobStatusColorsVisualization>();

            // When StatusId is null, the query has no filter and returns every job status color
            // row. When StatusId is 3, only rows whose JobStatusId is 3 are kept.
            if (request.StatusId.HasValue)
            {
                q.Where(x => x.JobStatusId == request.StatusId.Value);
            }

            return await Db.SelectAsync<JobStatusColorsVisualization>(q);
        }

        public async Task<List<ApprovalColors>> Get(ApprovalStatusColorsVisualizationRequest request)
        {
            return await Db.SelectAsync<ApprovalColors>();
        }

        public async Task<ApprovalColors> Get(ApprovalStatusColorVisualizationRequest request)
        {
            // Matches on the request's Id and yields one ApprovalColors row rather than a list.
            return await Db.SingleAsync<ApprovalColors>(x => x.Id == request.Id);
        }
    }
