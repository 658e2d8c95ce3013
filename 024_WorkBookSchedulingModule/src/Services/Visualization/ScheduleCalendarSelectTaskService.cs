/*
 * Serves the cache variant of the add-task job lookup for authenticated callers by turning it into
 * the non-cache request, awaiting the other Get overload of this class, and copying each returned
 * job into a cache visualization that also repeats the caller's filters.
 */
using ServiceStack;
using WorkBook.RestEngine;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Requests.Scheduling.Visualization;
using WorkBook.Shared.ServiceModel.DTO.Scheduling.Visualization;
using System.Threading.Tasks;

namespace WorkBook.Scheduling.Module.Services.Visualization
{
    [Authenticate]
    internal partial class ScheduleCalendarSelectTaskService : WorkBookService
    {
        public async Task<List<ScheduleCalendarAddTaskJobCacheVisualization>> Get(ScheduleCalendarAddTaskJobsCacheRequest request)
        {
            var newRequest = new ScheduleCalendarAddTaskJobsRequest() { Id = request.Id };                    
            // Zero means no filter, so a CustomerId of 0 becomes null while 5 passes through as 5;
            // ProjectId below follows the same rule.
            newRequest.CustomerId = request.CustomerId != 0 ? request.CustomerId : null;
            newRequest.ProjectId = request.ProjectId != 0 ? request.ProjectId : null;
            newRequest.MyClients = request.MyClients;
            newRequest.OnlyActiveProjects = request.OnlyActiveProjects;

            var data = await Get(newRequest);
            var result = new List<ScheduleCalendarAddTaskJobCacheVisualization>();

            foreach (var item in data)
            {
                // Filters are copied from the incoming request rather than newRequest, so a zero
                // CustomerId or ProjectId stays 0 here instead of null.
                result.Add(new ScheduleCalendarAddTaskJobCacheVisualization
                {
                    CompanyInitials = item.CompanyInitials,
                    Id = item.Id,
                    JobName = item.JobName,
                    ProjectName = item.ProjectName,
                    ResourceId = item.ResourceId,
                    CustomerId = request.CustomerId,
                    ProjectId = request.ProjectId,
                    MyClients = request.MyClients,
                    OnlyActiveProjects = request.OnlyActiveProjects
                });
            }

            // Empty data yields an empty list, not null.
            return result;
        }
    }
}
