/*
 * Answers an authenticated search post with a list of matching record ids. It picks which kind of
 * record to search from the ending of the request's route, or else from the Id the client sent.
 * Post turns the request's extended data into named id lists and passes them to one of five lookup
 * methods. The task lookup narrows a set of task ids in stages. Each stage queries the database
 * only among the ids left by the stage before it, and the lookup stops as soon as nothing is left.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess;
using System.Collections.Generic;
using WorkBook.RestEngine.Helpers;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job;
using ServiceModel = WorkBook.Shared.ServiceModel;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class SearchService : WorkBookService
    {
        #region Posts

        public async Task<List<int>> Post(MainSearchRequest request)
        {
            // When the route suffix matches, it overrides whatever Id the client posted. Each test
            // is independent, so a later match would win. A path ending in "resourceprofile" does
            // not end with "resource", so those two tests don't both fire.
            if (Request.GetRoute() != null)
            {
                // we have a route we can use to try and further refine the search
                if (Request.GetRoute().Path.EndsWith("conversation", StringComparison.InvariantCultureIgnoreCase))
                {
                    // Id serves as the search-kind selector: 0 conversations, 1 tasks, 2 jobs, 3
                    // resources and 4 resource profiles, matching the dispatch below.
                    request.Id = 0;
                }

                if (Request.GetRoute().Path.EndsWith("task", StringComparison.InvariantCultureIgnoreCase))
                {
                    request.Id = 1;
                }

                if (Request.GetRoute().Path.EndsWith("job", StringComparison.InvariantCultureIgnoreCase))
                {
                    request.Id = 2;
                }

                if (Request.GetRoute().Path.EndsWith("resource", StringComparison.InvariantCultureIgnoreCase))
                {
                    request.Id = 3;
                }
                
                if (Request.GetRoute().Path.EndsWith("resourceprofile", StringComparison.InvariantCultureIgnoreCase))
                {
                    request.Id = 4;
                }
            }
            
            // The extended data becomes a dictionary from filter name to id list, and the task
            // lookup reads keys such as "Customers", "JobIds", "Employees", "Tags" and
            // "TicketTypes" from it.
            var extendedData = ExtendedDataHelper.GenerateExtendedData(request.Extended);
            
            // An Id outside 0 to 4 matches none of the branches, so the caller gets this empty
            // list back.
            var resultIds = new List<int>();
            if (request.Id == 0)
            {
                resultIds = await GetConversationIds(request, extendedData);
            }
            if (request.Id == 1)
            {
                resultIds = await GetTaskIds(request, extendedData);
            }

            if (request.Id == 2)
            {
                resultIds = await GetJobIds(request, extendedData);
            }
            if (request.Id == 3)
            {
                resultIds = await GetResourceIds(request, extendedData);
            }
            if (request.Id == 4)
            {
                resultIds = await GetResourceProfileIds(request, extendedData);
            }
            
            return resultIds;
        }

        /// <summary>
        /// While currentIds is null, no filter has narrowed the search yet. Each filter that
        /// applies replaces it with the ids passing both that filter and all earlier ones. Filters
        /// absent from the data are skipped, and an empty list at any stage returns at once,
        /// skipping every later query including the base query.
        /// </summary>
        private async Task<List<int>> GetTaskIds(MainSearchRequest request,
            Dictionary<string, List<int>> data)
        {
            List<int> currentIds = null;

            // first, date range
            if (request.FromDate != null || request.ToDate != null)
            {
                // This is an overlap test: a task matches when it ends on or after FromDate and
                // starts on or before ToDate. For example, a range from the 10th to the 20th keeps
                // a task running from the 5th to the 12th but drops one that ended on the 9th.
                // With only one bound given, only that side is checked.
                var q = Db.From<ServiceModel.DTO.Task.Task>();
                if (request.FromDate != null)
                {
                    q.Where(t => t.EndDate >= request.FromDate);
                }
                if (request.ToDate != null)
                {
                    q.Where(t => t.StartDate <= request.ToDate);
                }

                if (currentIds != null)
                {
                    q.WBIn(t => t.Id, currentIds);
                }

                q.Select(t => t.Id);
                currentIds = await Db.WBSelectAsync<ServiceModel.DTO.Task.Task, int>(q);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // do we have customers
            if (data.ContainsKey("Customers"))
            {
                // Customers reach tasks through the chain customer project, job (by ProjectId),
                // job plan and task, keeping tasks whose project ResourceId is in the Customers
                // list.
                var q = Db.From<CustomerProject>();
                q.Join<CustomerProject, ServiceModel.DTO.Job.Job>((cp, j) => cp.Id == j.ProjectId);
                q.Join<ServiceModel.DTO.Job.Job, JobPlan>((j, jp) => j.Id == jp.JobId);
                q.Join<JobPlan, ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
                q.WBIn(cp => cp.ResourceId, data["Customers"]);

                if (currentIds != null)
                {
                    // The intersection with earlier results applies to the joined task's Id, not
                    // the customer project's.
                    q.WBIn<CustomerProject, ServiceModel.DTO.Task.Task>(t => t.Id, currentIds);
                }

                q.Select<ServiceModel.DTO.Task.Task>(t => t.Id);
                currentIds = await Db.WBSelectAsync<CustomerProject, int>(q);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // job ids?
            if (data.ContainsKey("JobIds"))
            {
                // Job ids reach tasks through plans: a task's PlanId must point at a JobPlan whose
                // JobId is in the list.
                var q = Db.From<JobPlan>();
                q.Join<JobPlan, ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
                q.WBIn(jp => jp.JobId, data["JobIds"]);

                if (currentIds != null)
                {
                    q.WBIn<JobPlan, ServiceModel.DTO.Task.Task>(t => t.Id, currentIds);
                }

                q.Select<ServiceModel.DTO.Task.Task>(t => t.Id);
                currentIds = await Db.WBSelectAsync<JobPlan, int>(q);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // do we have employees

            if (data.ContainsKey("Employees"))
            {
                var q = Db.From<ServiceModel.DTO.Task.Task>();
                // A task passes when at least one of its task-resource rows has a ResId in the
                // Employees list.
                q.Join<ServiceModel.DTO.Task.Task, TaskResDTO>((t, tr) => t.Id == tr.TaskId);
                q.WBIn<ServiceModel.DTO.Task.Task, TaskResDTO>(tr => tr.ResId, data["Employees"]);

                if (currentIds != null)
                {
                    q.WBIn(t => t.Id, currentIds);
                }

                q.Select(t => t.Id);
                currentIds = await Db.WBSelectAsync<ServiceModel.DTO.Task.Task, int>(q);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // do we have tags?
            if (data.ContainsKey("Tags"))
            {
                var q = Db.From<ServiceModel.DTO.Task.Task>();
                // Only tag references with ReferenceType 1 are joined, so rows of any other
                // ReferenceType are ignored even when their ReferenceId equals a task id.
                q.Join<ServiceModel.DTO.Task.Task, TagRefDTO>((t, tr) => t.Id == tr.ReferenceId && tr.ReferenceType == 1);
                q.WBIn<ServiceModel.DTO.Task.Task, TagRefDTO>(tr => tr.TagId, data["Tags"]);

                if (currentIds != null)
                {
                    q.WBIn(t => t.Id, currentIds);
                }

                q.Select(t => t.Id);
                currentIds = await Db.WBSelectAsync<ServiceModel.DTO.Task.Task, int>(q);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // do we have ticket types?
            if (data.ContainsKey("TicketTypes"))
            {
                var q = Db.From<ServiceModel.DTO.Task.Task>();
                // Ticket types need no join because the type id is stored on the task row itself.
                q.WBIn(t => t.TicketTypeId, data["TicketTypes"]);

                if (currentIds != null)
                {
                    q.WBIn(t => t.Id, currentIds);
                }

                q.Select(t => t.Id);
                currentIds = await Db.WBSelectAsync<ServiceModel.DTO.Task.Task, int>(q);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // Filter on string
            currentIds = this.TableStringComparison<ServiceModel.DTO.Task.Task>(request.SearchString, currentIds,
                t => t.Id,
                (false, t => t.TaskName),
                (true, t => t.Id)
            );
            // The null check lets a null result carry on as "not narrowed yet", and only an empty
            // list ends the search here.
            if (currentIds != null && currentIds.IsEmpty())
            {
                return currentIds;
            }
            

            // Show closed / open
            bool? showClosedOpen = null;

            // first, add closed
            if (request.ShowClosed == null || request.ShowClosed.Value)
            {
                // Trace of the two flags: both unset or both true leaves null, so no status filter
                // applies. ShowClosed true with ShowOpen false gives false (closed only). ShowOpen
                // true with ShowClosed false gives true (open only). Both false also ends at null,
                // so no status filter is applied.
                showClosedOpen = false;
            }

            if (request.ShowOpen == null || request.ShowOpen.Value)
            {
                if (showClosedOpen != null && !showClosedOpen.Value)
                {
                    showClosedOpen = null;
                }
                else
                {
                    showClosedOpen = true;
                }
            }

            if (showClosedOpen != null) //true is open, false is closed
            {
                var q = Db.From<ServiceModel.DTO.Job.Job>();
                q.Join<ServiceModel.DTO.Job.Job, JobPlan>((j, jp) => j.Id == jp.JobId);
                q.Join<JobPlan, ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
                // A task counts as open when its plan is active, its task status is 1 and its job
                // status is below 4. The closed condition is the logical negation of the open one.
                if (showClosedOpen.Value)
                {
                    // open
                    q.Where<ServiceModel.DTO.Task.Task, JobPlan, ServiceModel.DTO.Job.Job>((t, jp, j) =>
                        jp.Active == true && t.TaskStatus == 1 && j.StatusId < 4);
                }
                else
                {
                    // closed
                    q.Where<ServiceModel.DTO.Task.Task, JobPlan, ServiceModel.DTO.Job.Job>((t, jp, j) =>
                        jp.Active == false || t.TaskStatus != 1 || j.StatusId >= 4);
                }

                if (currentIds != null)
                {
                    q.WBIn<ServiceModel.DTO.Job.Job, ServiceModel.DTO.Task.Task>(t => t.Id, currentIds);
                }

                q.Select<ServiceModel.DTO.Task.Task>(t => t.Id);

                currentIds = await Db.WBSelectAsync<ServiceModel.DTO.Job.Job, int>(q);
                if (currentIds.IsEmpty())
                {
                    return currentIds;
                }
            }

            // Base Query
            var query = await ResolveAsync(new JobSqlExpressionRequest());

            // The final query starts from the job expression returned by ResolveAsync and reaches
            // tasks through their plans, so any limits that expression carries apply to every
            // result. If no earlier filter applied, currentIds is still null and every task
            // reachable this way is returned.
            query.Join<ServiceModel.DTO.Job.Job, JobPlan>((j, jp) => j.Id == jp.JobId);
            query.Join<JobPlan, ServiceModel.DTO.Task.Task>((jp, t) => jp.Id == t.PlanId);
            if (currentIds != null)
            {
                query.WBIn<ServiceModel.DTO.Job.Job, ServiceModel.DTO.Task.Task>(t => t.Id, currentIds);
            }

            query.Select<ServiceModel.DTO.Task.Task>(t => t.Id);
            currentIds = await Db.WBSelectAsync<ServiceModel.DTO.Job.Job, int>(query);

            return currentIds;
        }

        #endregion
    }
}
