/*
 * Maintains job team membership and reads job plans. The refresh handler finds the resources that
 * pass the JOBTEAM security check and deletes JobTeam rows for every other resource. It then calls
 * the per-employee handler in process for each remaining resource. That handler posts one
 * JobTeamRequest per job returned by GetJobIds, queues a nested background request and notifies
 * each job's channels, so GetJobIds drives both the team posts and the channel names. The plan
 * readers limit JobPlan rows to jobs the caller can access and, optionally, to documents that
 * carry given attributes.
 */
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Conversation.Module.Helpers.Interfaces;
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine._Shared.DataAccess;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Extensions.AsyncEnumerables;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Setting;
using WorkBook.Shared.ServiceModel.DTO.Setting.Document.Attribute;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Interfaces;
using WorkBook.Shared.ServiceModel.Requests.Document;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.ResourceMessage;
using WorkBook.Shared.ServiceModel.Requests.Setting;
using WorkBook.Shared.ServiceModel.Requests.Setting.Document;
using WorkBook.Shared.ServiceModel.Requests.Setting.Document.Documents;
using IDbConnectionExtensions = WorkBook.Settings.DataAccess.IDbConnectionExtensions;
using JobTask = WorkBook.Shared.ServiceModel.DTO.Task.Task;

// ReSharper disable InconsistentNaming

namespace WorkBook.Jobs.Module.Services;

using WorkBook.AI.Interfaces;

public partial class JobService : WorkBookService
{
    /// <summary>
    /// Builds a Resource query for the job team list without running it; jobId, onlyActive,
    /// onlyBooked and resType are passed as format arguments for the numbered placeholders in the
    /// SQL text.
    /// </summary>
    private async Task<SqlExpression<Resource>> getJobTeamList(int? jobId, bool? onlyActive, bool? onlyBooked, int? resType)
    {
        // Shared select list: Resource columns aliased to property names, plus the JobTeam columns
        // JobId, Booked, RoleId and JobTeamResourceId, which the team branch reads from the joined
        // JobTeam row.
        string resultCols = "--- Job station team overview: ---- resource_jobstation_mainjob_int ---- jobstation (Jobteam)				\r\n\t\t\tR.resid as ResourceId, R.RessNavn as Name, R.RessAnsvar as ReportToId, R.Title, R.ResType as ResourceType, R.ResActive as Active, R.Tel1 as Phone, R.Tel2 as Phone2, R.TelMobil as Mobile, \r\n\t\t\tR.Email, R.RessNo as ResourceNumber, R.SubbSuppResType as SubbSuppResourceType, R.SubbSuppId as SubbSuppResourceId, R.Webadr as WebAddress, R.Adress, R.PostNr, R.Area as City, \r\n\t\t\tR.Userid as UserId, Language as Language, Currencyid as Currency, ResLevelID as ResourceLevelId, R.SignImageId, R.FirstName, R.LastName, R.MiddleName, R.Login, R.MasterCompanyId, R.JobCodeId, \r\n\t\t\tR.PersNo as SocialSecurityIdentityNumber, R.Deptid as DepartmentId, R.Bankaccount as AccountNumber, R.CompanyName, R.Latitude, R.Longitude, R.Alias, R.INKind as Kind,					\r\n\t\t\tJobTeam.JobId, JobTeam.Active as Booked, JobTeam.RoleId, JobTeam.ResourceId AS JobTeamResourceId, R.PropFineApproverId \r\n            ";
        SqlExpression<Resource>     query;

        // A non-null jobId, or onlyBooked equal to true, takes the JobTeam join, so only resources
        // already on a team come back; with no jobId and onlyBooked false or null, the query
        // starts from the whole Resource table and adds the permission, archived and
        // resource-group checks.
        if ((jobId != null) ||                          //jobstation team must be set
            (onlyBooked != null && onlyBooked == true)) //jobstation team must be set
        {
            // The inner join keeps only resources that have a JobTeam row for @jobId; the trailing
            // placeholders take the filter arguments.
            query = SqlExpression<Resource>(@"
                SELECT " + resultCols +
                                                @"
                FROM JobTeam 
                INNER JOIN Resource R ON R.resid = JobTeam.resourceid AND JobTeam.JobId=@jobId
				{0}
				{1}
				{2}
				{3}
				{4}", jobId, onlyActive, onlyBooked, resType);
        }
        else
        {
            //jobstation: Users can only see non-booked users connected to their resource group, booked user in other job stations where they are already booked in
            query = SqlExpression<Resource>(@"SELECT " +
                                             resultCols +
                                             ", 0 as Booked, 0 as RoleId, null AS JobTeamResourceId, R.PropFineApproverId FROM Resource R " +
                                             "{0} {1} {2} {3} {4} {5} {6} " +
                                             "AND resource.Resid NOT IN " +
                                             "(SELECT Resource.ResId FROM JobTeam INNER JOIN Resource ON Resource.ResId = JobTeam.ResourceId " +
                                             "WHERE JobTeam.JobId != @jobId {7} {8} {9} {10} {11}))",
                                             jobId,
                                             onlyActive,
                                             onlyBooked,
                                             resType,
                                             GetPermissionCheck<Resource>(x => x.CompanyId, "Resources", new WorkBookUserLogonInformation(UserSession)),
                                             GetArchivedCheck<Resource>(),
                                             GetIdSecurityCheck<Resource>(Include<Resource>(x => x.ResourceGroupItem).Select(y => y.ResourceGroupId)),
                                             GetPermissionCheck<Resource>(x => x.CompanyId, "Resources", new WorkBookUserLogonInformation(UserSession)),
                                             GetArchivedCheck<Resource>());
        }

        // No database call happens in this method; the caller receives the expression unexecuted.
        return query;
    }

    #region Job team functions

    /// <summary>
    /// Resolves the resource ids passing the JOBTEAM security check for the session company,
    /// removes team rows of all other resources, then re-adds each permitted resource to its job
    /// teams one by one.
    /// </summary>
    [RequiredRole("2")]
    public async Task<bool> Post(JobTeamRefreshRequest request)
    {
        // Any exception here is written to the console and swallowed, so the caller gets true
        // whether or not every resource was processed.
        try
        {
            // First get all the active resources in the company
            var resourceIds = await Db.ColumnAsync<int>(Db.From<ResourceSecurity>()
                                                          .Select(x => x.ResourceId)
                                                          .WBResourceSecurityCheck(UserSession.CompanyId.Value,
                                                                                   "JOBTEAM",
                                                                                   x => x.ResourceId,
                                                                                   "R"));

            // The remove any users in teams that no longer exists. Do not recreate history for them
            if (resourceIds.Count > 0)
            {
                // Loads every JobTeam row whose resource is outside the permitted set; with an
                // empty set the whole block is skipped, so an empty security result never clears
                // all teams.
                var removeResources = await Db.SelectAsync<JobTeam>(x => !Sql.In(x.ResourceId, resourceIds));

                if (removeResources.Count > 0)
                {
                    // Rows are deleted by their own Id, so only the rows loaded just above are
                    // removed.
                    await Db.DeleteAsync(Db.From<JobTeam>()
                                           .Where(x => Sql.In(x.Id, removeResources.Select(r => r.Id))));
                }
            }

            var i             = 0;
            // stepToConsole is the next percentage threshold that triggers a progress line; it
            // rises by 5 after each print.
            var stepToConsole = 5;
            // Each resource is awaited before the next starts, so the counter i always equals the
            // number of finished calls.
            foreach (var resourceId in resourceIds)
            {
                // Run this request in process, but with a user session relevant for this user
                await RunInProcessAsync(() => Post(new AddEmployeeToAllJobTeamsRequest
                                                   {
                                                       Id         = resourceId,
                                                       SkipAccess = request.SkipAccess
                                                   }));
                i++;
                // With 40 resources, i = 2 gives 5.0, which prints 5% and moves the threshold to
                // 10; with 10 resources every call prints (10%, 20%, ...) because the threshold
                // climbs by only 5 per print.
                var percent = i * 100.0 / resourceIds.Count;
                if (percent >= stepToConsole)
                {
                    Console.WriteLine($"{percent}%");
                    stepToConsole += 5;
                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
        }

        return true;
    }

    /// <summary>
    /// The logging body of this partial method comes from the attribute's template; the four
    /// arguments fill its placeholders in order.
    /// </summary>
    [LoggerMessage(LogLevel.Information, "Adding user {ResourceId} ({CurrentUserCount} of {TotalUserCount}) to {JobCount} job teams")]
    private partial void LogAddingUserToJobTeams(int resourceId, int currentUserCount, int totalUserCount, int jobCount);

    /// <summary>
    /// Adds one resource to every job from GetJobIds, queues the background chain whose innermost
    /// payload repeats the resource id with SkipAccess true, and pushes an update to each job's
    /// channels.
    /// </summary>
    public async Task<bool> Post(AddEmployeeToAllJobTeamsRequest request)
    {
        // Failures are written to the console and not rethrown, so the refresh loop above goes on
        // with the next resource.
        try
        {
            var resource = await GetResourceCacheAsync(request.Id);
            // A resource without ResponsibleId is skipped: the log line reports 0 jobs, and no
            // team rows, background request or channel message follow.
            if (!resource.ResponsibleId.HasValue)
            {
                LogAddingUserToJobTeams(request.Id, request.CurrentUserCount, request.TotalUserCount, 0);
                return true;
            }

            var jobIds = await GetJobIds(request, resource);
            // The logged job count is the list length after GetJobIds, which includes the
            // resource's existing team jobs when Booked is true.
            LogAddingUserToJobTeams(request.Id, request.CurrentUserCount, request.TotalUserCount, jobIds.Count);

            // Create all jobs this user should have access to
            foreach (var jobId in jobIds)
            {
                // Active, Booked, Notification and Receiver flow through from the incoming
                // request, while RoleId is fixed at 0; each post is awaited before the next.
                await Post(new JobTeamRequest
                           {
                               JobId        = jobId,
                               Active       = request.Active,
                               Booked       = request.Booked,
                               Notification = request.Notification,
                               Receiver     = request.Receiver,
                               RoleId       = 0,
                               ResourceId   = request.Id
                           });
            }

            // Delegate the responsible work to a background job
            await ResolveAsync(new BackgroundRequest
                               {
                                   RequestName     = "JobTeamRecalculateBackgroundUpdate",
                                   BackgroundJobId = 0,
                                   Data = new BackgroundRequest
                                          {
                                              RequestName     = "AddMemberToJobTaskResource",
                                              BackgroundJobId = 0,
                                              Data = new BackgroundRequest
                                                     {
                                                         RequestName     = "AddMemberToJobManagerTeams",
                                                         BackgroundJobId = 0,
                                                         Data = new AddEmployeeToAllJobTeamsRequest
                                                                {
                                                                    Id         = request.Id,
                                                                    SkipAccess = true
                                                                }
                                                     }
                                          }
                               });

            // Send to web channels that this user should be updated
            var channels = jobIds.Select(j => $"WB-{j}").ToList();
            // For jobs 7 and 9 the list ends as WB-7, WB-9, job-7, job-9, CU-job-7, CU-job-9: all
            // WB- names first, then each other prefix appended in turn.
            channels.AddRange(jobIds.Select(j => $"job-{j}"));
            channels.AddRange(jobIds.Select(j => $"CU-job-{j}"));
            
            // One anonymous message naming the resource, with Action Update and Type DetailOnly,
            // goes to every channel in the list.
            SendToChannels(channels, new
            {
                Id = request.Id,
                Action = "Update",
                Type = "DetailOnly"
            });
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
        }

        return true;
    }

    /// <summary>
    /// Qualifying jobs belong to the resource's company and either are below Completed status with
    /// the same ResponsibleId as the resource, or have a left-joined CustomerSub row for this
    /// resource, or have a left-joined CustomerProject row.
    /// </summary>
    private async Task<List<int>> GetJobIds(AddEmployeeToAllJobTeamsRequest request, Resource resource)
    {
        var jobQ = Db.From<Job>()
                     .LeftJoin<Job, CustomerProject>((j, cp) => j.ProjectId == cp.ProjectId)
                     .LeftJoin<Job, CustomerSub>((j, cs) => j.CustomerSubId == cs.Id && cs.ResId == request.Id)
                     .Where<Job, CustomerProject, CustomerSub>((j, cp, cs) => (((int)j.StatusId < (int)JobStatusEnum.Completed &&
                                                                                j.ResponsibleId      == resource.ResponsibleId) ||
                                                                               cs != null ||
                                                                               cp != null) &&
                                                                              j.CompanyId == resource.CompanyId);

        // Only the Id column is read, giving a plain list of job ids.
        var jobIds = await Db.ColumnAsync<int>(jobQ.Select(x => x.Id));

        // If the managers own job teams should be added
        if (request.Booked == true)
        {
            // Jobs whose JobTeam already holds this resource are appended, and Distinct removes
            // ids found by both queries; for example [3, 5] plus [5, 8] becomes [3, 5, 8].
            jobIds.AddRange(await Db.ColumnAsync<int>(Db.From<JobTeam>()
                                                        .Select(x => x.JobId)
                                                        .Where(x => x.ResourceId == resource.Id)));
            jobIds = jobIds.Distinct().ToList();
        }

        return jobIds;
    }

    #endregion



    public async Task<List<JobPlan>> Get(PlansRequest request)
    {
        // Limit request
        if (request.Idpr != null)
        {
            // A caller-supplied Idpr is replaced by the value from GetRelativePath; a null Idpr is
            // left null.
            request.Idpr = GetRelativePath();
        }

        var idpr = await ConvertToIdpr(request);
        // When conversion yields no Idpr the result is an empty list and nothing more runs;
        // otherwise the single converted request goes to the array overload.
        return idpr.Idpr != null ? await Get(new[] { idpr }) : new List<JobPlan>();
    }


    public async Task<List<JobPlan>> Get(JobPlansRequest request)
    {
        // A job request without an explicit path gets a path to the Jobplans subfolder of that job
        // in the session company; only the attribute filter below reads this path.
        if (request.JobRequest != null &&
            request.Path == null)
        {
            request.Path = new PathRequest
                           {
                               CompanyId   = UserSession.CompanyId,
                               ForeignType = ((int)DocumentTypeForeignEnum.Job).ToString(),
                               ForeignId   = request.JobRequest.Id,
                               SubFolder   = "Jobplans"
                           };
        }

        // JobPlan
        var plansQ = Db.From<JobPlan>();
        // Jobs are selected with the job access check, so plans of jobs the caller cannot access
        // drop out of the IN list.
        var jobs = await Db.SelectAsync(request, request.JobRequest, null, null, AccessCheckType.Job);
        plansQ.Where(plan => Sql.In(plan.JobId, jobs.Select(job => job.Id)));

        // JobPlan Document attributes
        if (request.Attributes != null)
        {
            // The attribute filter asks for document ids under the plan path whose AttributeId is
            // in request.Attributes; CompanyId falls back to the session company when no path is
            // set.
            var documentRequest = new AttributeForDocumentRequest
                                  {
                                      Conditions = new PageConditionRequest
                                                   {
                                                       Filters = new List<FilterRequest>
                                                                 {
                                                                     new()
                                                                     {
                                                                         Field    = GetPropertyName<AttributeForDocument>(x => x.AttributeId),
                                                                         Operator = "IN",
                                                                         Value    = new(request.Attributes)
                                                                     }
                                                                 }
                                                   },
                                      DocumentIdRequestSpan = new PathRequest
                                                              {
                                                                  CompanyId   = request.Path?.CompanyId ?? base.UserSession.CompanyId,
                                                                  ForeignType = request.Path?.ForeignType,
                                                                  ForeignId   = request.Path?.ForeignId,
                                                                  SubFolder   = request.Path?.SubFolder,
                                                                  Type        = 419
                                                              }
                                  };

            // Use the dynamic Get for AttributeForDocument to get the DocumentId.
            var attributesForPlans = await Db.ColumnAsync<int>(await ResolveAsync<SqlExpression<AttributeForDocument>>(documentRequest));
            // This second Where is combined with the job filter, so a plan must match both the job
            // list and the document list.
            plansQ.Where(plan => Sql.In(plan.DocumentId, attributesForPlans));
        }
        return await Db.SelectAsync(plansQ);
    }
}
