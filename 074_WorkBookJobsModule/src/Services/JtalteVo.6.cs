using System.CodeDom.Compiler;
using System.Linq.Expressions;
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
// using WorkBook.Conversation.Module.Helpers.Interfaces; (namespace held by no part)
using WorkBook.Jobs.DataAccess;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
// using WorkBook.RestEngine._Shared.DataAccess; (namespace held by no part)
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.DataAccess.Extensions.AsyncEnumerables; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.Shared.ServiceModel.DTO.Setting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Setting.Document.Attribute; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Interfaces;
// using WorkBook.Shared.ServiceModel.Requests.Document; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
// using WorkBook.Shared.ServiceModel.Requests.ResourceMessage; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Setting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Setting.Document; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Setting.Document.Documents; (namespace held by no part)
// using IDbConnectionExtensions = WorkBook.Settings.DataAccess.IDbConnectionExtensions; (type held by no part)
using JobTask = WorkBook.Shared.ServiceModel.DTO.Task.Task;

// ReSharper disable InconsistentNaming

namespace WorkBook.Jobs.Module.Services;

using WorkBook.AI.Interfaces;

public partial class JtalteVo : WorkBookService
{
    private async Task<SqlExpression<Resource>> getJobTeamList(int? jobId, bool? onlyActive, bool? onlyBooked, int? resType)
    {
        string resultCols = "--- Job station team overview: ---- resource_jobstation_mainjob_int ---- jobstation (Jobteam)				\r\n\t\t\tR.resid as ResourceId, R.RessNavn as Name, R.RessAnsvar as ReportToId, R.Title, R.ResType as ResourceType, R.ResActive as Active, R.Tel1 as Phone, R.Tel2 as Phone2, R.TelMobil as Mobile, \r\n\t\t\tR.Email, R.RessNo as ResourceNumber, R.SubbSuppResType as SubbSuppResourceType, R.SubbSuppId as SubbSuppResourceId, R.Webadr as WebAddress, R.Adress, R.PostNr, R.Area as City, \r\n\t\t\tR.Userid as UserId, Language as Language, Currencyid as Currency, ResLevelID as ResourceLevelId, R.SignImageId, R.FirstName, R.LastName, R.MiddleName, R.Login, R.MasterCompanyId, R.JobCodeId, \r\n\t\t\tR.PersNo as SocialSecurityIdentityNumber, R.Deptid as DepartmentId, R.Bankaccount as AccountNumber, R.CompanyName, R.Latitude, R.Longitude, R.Alias, R.INKind as Kind,					\r\n\t\t\tJobTeam.JobId, JobTeam.Active as Booked, JobTeam.RoleId, JobTeam.ResourceId AS JobTeamResourceId, R.PropFineApproverId \r\n            ";
        SqlExpression<Resource>     query;

        // A specific job, or a request for booked resources only, needs rows from JobTeam. Any
        // other case lists resources that are not in other job teams.
        if ((jobId != null) ||                          //jobstation team must be set
            (onlyBooked != null && onlyBooked == true)) //jobstation team must be set
        {
            // The {0}..{4} placeholders receive jobId, onlyActive, onlyBooked and resType in that
            // order. Keep the argument order in line with the placeholders.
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

        return query;
    }

    #region Job team functions

    public async Task<JobTeam?> Get(JobTeamSpecificRawRequest request)
    {
        await Get(new JobAccessCheckRequest { Id = request.JobId });

        return await Db.SingleAsync<JobTeam>(x => x.JobId      == request.JobId &&
                                                  x.ResourceId == request.ResourceId);
    }

    [RequiredRole("2")]
    public async Task<bool> Post(JobTeamRefreshRequest[] requests)
    {
        foreach (var request in requests)
        {
            await Post(request);
        }

        return true;
    }

    [RequiredRole("2")]
    public async Task<BackgroundWorkResponse> Post(JobTeamBackgroundRequest request)
    {
        await Post(request.Data);

        return new BackgroundWorkResponse { Message = _messageProvider.GetMessage(MessageEnum.CalculationInProgress) };
    }

    [RequiredRole("2")]
    public async Task<bool> Post(JobTeamRefreshRequest request)
    {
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
                // This removes every JobTeam row whose resource is not in the accessible list,
                // across all jobs. Nothing is rebuilt for those resources, because the add loop
                // below only visits resourceIds.
                var removeResources = await Db.SelectAsync<JobTeam>(x => !Sql.In(x.ResourceId, resourceIds));

                if (removeResources.Count > 0)
                {
                    // The delete is keyed on the row ids just read, so a row added between the
                    // read and the delete stays in place.
                    await Db.DeleteAsync(Db.From<JobTeam>()
                                           .Where(x => Sql.In(x.Id, removeResources.Select(r => r.Id))));
                }
            }

            var i             = 0;
            var stepToConsole = 5;
            // Each resource is added through a separate in-process request, so the access and
            // session handling of AddEmployeeToAllJobTeamsRequest applies to every resource.
            foreach (var resourceId in resourceIds)
            {
                // Run this request in process, but with a user session relevant for this user
                await RunInProcessAsync(() => Post(new AddEmployeeToAllJobTeamsRequest
                                                   {
                                                       Id         = resourceId,
                                                       SkipAccess = request.SkipAccess
                                                   }));
                i++;
                // Integer i is promoted to double by the 100.0 factor, so the ratio is fractional.
                // With 40 resources, the first step gives 2.5%, and the first output is printed at
                // step 2 as 5%.
                var percent = i * 100.0 / resourceIds.Count;
                if (percent >= stepToConsole)
                {
                    Console.WriteLine($"{percent}%");
                    // The threshold advances only 5 points per printed step. When one step jumps
                    // past several thresholds, as with fewer than 20 resources, later steps print
                    // until the threshold catches up.
                    stepToConsole += 5;
                }
            }
        }
        catch (Exception e)
        {
            // Any failure, including one partway through the loop, is only written to the console.
            // The method still returns true, and the resources already processed keep their
            // changes.
            Console.WriteLine(e);
        }

        return true;
    }

    [LoggerMessage(LogLevel.Information, "Adding user {ResourceId} ({CurrentUserCount} of {TotalUserCount}) to {JobCount} job teams")]
    private partial void LogAddingUserToJobTeams(int resourceId, int currentUserCount, int totalUserCount, int jobCount);

    public async Task<bool> Post(AddEmployeeToAllJobTeamsRequest request)
    {
        try
        {
            var resource = await GetResourceCacheAsync(request.Id);
            // A resource without a responsible id is logged with a job count of 0 and skipped.
            // This is reported as success.
            if (!resource.ResponsibleId.HasValue)
            {
                LogAddingUserToJobTeams(request.Id, request.CurrentUserCount, request.TotalUserCount, 0);
                return true;
            }

            // GetJobIds selects open jobs with the same responsible, plus jobs linked through
            // project or customer sub rows. When Booked is true, it also adds the resource's own
            // existing teams.
            var jobIds = await GetJobIds(request, resource);
            LogAddingUserToJobTeams(request.Id, request.CurrentUserCount, request.TotalUserCount, jobIds.Count);

            // Create all jobs this user should have access to
            foreach (var jobId in jobIds)
            {
                // Every team row created here uses RoleId 0, for each job found above.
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
            // Each job is notified on three channel prefixes, so one job id gives three entries in
            // the list.
            channels.AddRange(jobIds.Select(j => $"job-{j}"));
            channels.AddRange(jobIds.Select(j => $"CU-job-{j}"));
            
            SendToChannels(channels, new
            {
                Id = request.Id,
                Action = "Update",
                Type = "DetailOnly"
            });
        }
        catch (Exception e)
        {
            // Errors are swallowed and true is returned, so callers cannot tell a failed add from
            // a successful one.
            Console.WriteLine(e);
        }

        return true;
    }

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

        var jobIds = await Db.ColumnAsync<int>(jobQ.Select(x => x.Id));

        // If the managers own job teams should be added
        if (request.Booked == true)
        {
            jobIds.AddRange(await Db.ColumnAsync<int>(Db.From<JobTeam>()
                                                        .Select(x => x.JobId)
                                                        .Where(x => x.ResourceId == resource.Id)));
            // Distinct is only needed here, because the JobTeam ids can overlap with the job query
            // results.
            jobIds = jobIds.Distinct().ToList();
        }

        return jobIds;
    }

    #endregion

    #region Jobs

    public async Task<CustomerVisualization> Get(JobCustomerRequest request)
    {
        //Sql is only used her, to get Teleno and webaddress from job
        var result =
            await Db.SingleAsync<CustomerVisualization>(
                                                        @"SELECT R1.RessId as Id, R2.CurrencyID as CurrencyId, R2.LCID as LanguageId, R1.RessNavn as CustomerName, R1.Tel1 as TeleFone, R1.Webadr as WebAddress,
                                                             R3.RessNavn as ContactName, R3.Tel1 as ContactPhone, R3.TelMobil as ContactMobile, R3.Email
                                                             FROM Job as J
                                                             INNER JOIN RessProjekter as RP ON RP.ProjektID = J.ProjektID
                                                             INNER JOIN Ress as R1 on RP.RessID = R1.RessID
                                                             INNER JOIN Cust as R2 on RP.RessID = R2.CustId
                                                             LEFT JOIN Ress as R3 ON R1.RessAnsvar = R3.RessID
                                                             WHERE J.JobID = @id",
                                                        new { id = request.Id });

        if (result != null && !result.WebAddress.IsNullOrEmpty())
        {
            result.WebAddress = result.WebAddress.StartsWith("http")
                                    ? result.WebAddress
                                    : $"http://{result.WebAddress}";
        }

        return result;
    }

    public async Task<List<int>> Get(JobProjectManagerRequest request)
    {
        return await _jtalteVoLogic.GetJobProjectManagerIds(request.CompanyId);
    }

    private async Task<SqlExpression<Job>> TaskAwaitingClosureFilters()
    {
        var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        q.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);
        q.Join<JobPlan, JobTask>((jp, t) => t.PlanId == jp.Id && jp.Active == true);
        // The MIN over Done cast to int is 1 only when every TaskRes row of the task is done. A
        // task with any undone resource row is dropped by the TaskRessDone=1 join condition.
        q.CustomJoin("INNER JOIN (SELECT task.TaskId, MIN(CAST(TaskRes.Done AS INT)) TaskRessDone " +
                     "FROM task INNER JOIN TaskRes ON TaskRes.TaskId = Task.TaskId " +
                     $"GROUP BY task.taskid) TaskRessStatus ON {q.Column<JobTask>(x => x.Id, true)}=TaskRessStatus.TaskId AND TaskRessStatus.TaskRessDone=1");
        q.Where<JobTask>(x => x.TaskStatus == 1); // Task must be send in
        // Ordering on the numeric status assumes that every open state is below Completed.
        q.Where<Job>(x => x.StatusId < (int)JobStatusEnum.Completed); // Job must be In-Progress or Close Pending
        return q;
    }

    public async Task<List<int>> Get(TaskAwaitingClosureProjectManagerRequest request)
    {
        var q = await TaskAwaitingClosureFilters();
        // Different jobs can share a manager, so distinct removes duplicate ids.
        q.SelectDistinct(j => j.ResponsibleId);
        return await Db.SelectAsync<int>(q);
    }

    public async Task<List<int>> Get(TaskAwaitingClosureCustomerRequest request)
    {
        var q = await TaskAwaitingClosureFilters();
        q.SelectDistinct<Job, CustomerProject>((j, cp) => cp.ResourceId);
        return await Db.SelectAsync<int>(q);
    }

    public async Task<List<JobPlanResourceCapacity>> Get(JobResourceCapacityRequest request)
    {
        // The stored procedure takes six positional arguments. The only difference between the two
        // branches is whether the resource is passed or null.
        if (request.ResourceId != null)
        {
            // DataAccessMethod: GetPlanResourceCapacityData:[int,int,int?,DateTime?,DateTime?,int?]
            return await Db.SqlListAsync<JobPlanResourceCapacity>(@"exec GetPlanResourceCapacityData @UID, @PlanId, @ResourceId, @StartDate, @EndDate, @BookingLevel",
                                                                  new
                                                                  {
                                                                      UID         = UserSession.UserId,
                                                                      PlanId      = request.Id,
                                                                      ResourceId  = request.ResourceId,
                                                                      StartDate   = request.StartDate,
                                                                      EndDate     = request.EndDate,
                                                                      BookingLevel = request.BookingLevel
                                                                  });
        }
        else
        {
            return await Db.SqlListAsync<JobPlanResourceCapacity>(@"exec GetPlanResourceCapacityData @UID, @PlanId, null, @StartDate, @EndDate, @BookingLevel",
                                                                  new
                                                                  {
                                                                      UID         = UserSession.UserId,
                                                                      PlanId      = request.Id,
                                                                      StartDate   = request.StartDate,
                                                                      EndDate     = request.EndDate,
                                                                      BookingLevel = request.BookingLevel
                                                                  });
        }
    }

    #endregion

    #region crud services

    #region Plan

    public async Task<JobPlan?> Get(PlanRequest request)
    {
        // Skipping the access check is allowed only for in-process calls. An external request that
        // sets the flag is rejected before any read.
        if (request.SkipAccessCheck == true && !Request.IsInProcessRequest())
        {
            throw new Exception("Access denied");
        }

        // When no plan is found, null is returned without an access check, because there is no job
        // id to check against.
        var plan = await Db.SingleAsync<JobPlan>(x => x.Id == request.Id);

        // we need int jobID, so we get back 1 level
        if (plan != null && request.SkipAccessCheck != true)
        {
            await Get(new JobAccessCheckRequest { Id = plan.JobId });
        }

        return plan;
    }

    public async Task<List<JobPlan>> Get(PlansRequest request)
    {
        // Limit request
        if (request.Idpr != null)
        {
            // A non-null Idpr sent by the client is replaced with the relative path of the current
            // request. The caller cannot choose another path.
            request.Idpr = GetRelativePath();
        }

        var idpr = await ConvertToIdpr(request);
        // When conversion gives no Idpr, the result is an empty list and no query is run.
        return idpr.Idpr != null ? await Get(new[] { idpr }) : new List<JobPlan>();
    }

    public async Task<List<JobPlan>> Get(PlanRequest[] requests)
    {
        var results = new List<JobPlan>();

        // An empty request list returns at once, before an empty IN clause is built.
        if (requests.Length == 0)
        {
            return results;
        }

        SqlExpression<JobPlan> query = Db.From<JobPlan>();
        query.WBIdsIn(x => x.Id, requests.Select(y => y.Id));
        var plans = await Db.SelectAsync(query);

        // The access check is skipped only if every request asks for that and the call is in
        // process. One request without the flag forces checks for all jobs.
        var skipAccessCheck = requests.All(y => y.SkipAccessCheck == true) && Request.IsInProcessRequest();
        if (!skipAccessCheck)
        {
            // Access is checked once per distinct job, not once per plan. A plan on a job the user
            // cannot access makes the access request fail for the whole batch.
            foreach (var jobId in plans.Select(plan => plan.JobId).Distinct())
            {
                await Get(new JobAccessCheckRequest { Id = jobId });
            }
        }

        return plans;
    }

    public async Task<List<JobPlan>> Get(JobPlansRequest request)
    {
        if (request.JobRequest != null &&
            request.Path == null)
        {
            // A job request without a path defaults to the Jobplans subfolder of that job's
            // documents.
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
        // Only jobs that pass the job access check are used to limit the plans.
        var jobs = await Db.SelectAsync(request, request.JobRequest, null, null, AccessCheckType.Job);
        plansQ.Where(plan => Sql.In(plan.JobId, jobs.Select(job => job.Id)));

        // JobPlan Document attributes
        if (request.Attributes != null)
        {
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
            // When attributes are given, plans must also have a document that carries one of those
            // attribute ids. An attribute list that matches nothing gives no plans.
            plansQ.Where(plan => Sql.In(plan.DocumentId, attributesForPlans));
        }
        return await Db.SelectAsync(plansQ);
    }

    public async Task<bool> Post(JobPlanCopyRequest request)
    {
        var invoice = await ResolveAsync<Invoice>(new InvoiceRequest { Id = request.InvoiceId }, "Get");

        if (invoice is null)
        {
            throw MessageException(MessageEnum.IdNotFoundMessage);
        }

        // An invoice linked to a retainer project delivery price is rejected before any plan is
        // copied.
        if (invoice.RetainerProjectDeliveryJobPriceId != null)
        {
            throw MessageException(MessageEnum.JI26953, invoice.Id.ToString());
        }

        var supplyDate = await _invoiceLogic.GetSupplyDate(invoice);

        // The copy is done entirely by the JobInvCopyPlan procedure. The supply date is worked out
        // first, from the invoice.
        using (var sp = Db.SqlProc("JobInvCopyPlan",
                                   new
                                   {
                                       UID        = UserSession.UserId,
                                       InvID      = request.InvoiceId,
                                       sourcePlan = request.PlanId,
                                       opt        = request.Mode,
                                       SupplyDate = supplyDate
                                   }))
        {
            await sp.ExecuteNonQueryAsync();
            return true;
        }
    }

    public async Task<bool> Put(JobPlanCopyRequest request)
    {
        return await Post(request);
    }

    public async Task<List<JobPlan>> Get(JobPlansRequest[] requests)
    {
        if (requests.Count() == 0)
        {
            return new();
        }

        var q = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
        q.Join<Job, JobPlan>((j, jp) => j.Id == jp.JobId);

        // Only the Active value of the first request decides the filter, and any non-null value
        // filters to active plans. Even Active = false returns only active plans.
        if (requests.First()
                    .Active != null)
        {
            q.Where<JobPlan>(x => x.Active);
        }

        q.WBIn<Job, JobPlan>(x => x.JobId,
                             requests.Select(y => y.Id));
        return await Db.WBSelectAsync<Job, JobPlan>(q);
    }

    public async Task<JobPlan> Patch(JobPlanPatchRequest request)
    {
        return await InternalJobPlanPatchRequest(request.Patch);
    }

    // private methods running without a real user login (can only run in process)
    public async Task<JobPlan?> Patch(JobPlanPatchInternalRequest request)
    {
        // Requests that skip access or capacity recalculation are refused unless they come from
        // inside the process.
        if (!Request.IsInProcessRequest())
        {
            throw new WorkBookServerException("Access to request was denied.");
        }

        return await InternalJobPlanPatchRequest(request.Patch,
                                                 request.SkipAccessCheck == true,
                                                 request.SkipCapacityRecalculation == true);
    }

    private async Task<JobPlan?> InternalJobPlanPatchRequest(Dictionary<string, string>? patch, bool ignoreAccess = false, bool ignoreCapacityRecalculation = false)
    {
        if (patch == null)
        {
            throw new WorkBookServerException("Patch object is null");
        }

        // PatchObject loads the stored plan as Original and applies the patch to Current. Change
        // detection and logging rely on the two being compared.
        var po = await this.PatchObject<JobPlan>(_userSessionProvider, patch);

        if (!ignoreAccess)
        {
            // Access is checked against the stored job id, so a patch that changes JobId cannot
            // move past the check.
            await Get(new JobAccessCheckRequest { Id = po.Original.JobId });
        }

        var changes = po.GetChangedFields();

        if (changes.Count > 0)
        {
            IEnumerable<string> differenceInChanges = new List<string>();
            var                 allowedFields = new List<string>
                                                {
                                                    nameof(JobPlan.Title),
                                                    nameof(JobPlan.Description),
                                                    nameof(JobPlan.Status),
                                                    nameof(JobPlan.StartDate),
                                                    nameof(JobPlan.FinishDate),
                                                    nameof(JobPlan.AllowUseOffDay),
                                                    nameof(JobPlan.AutoExpandTask),
                                                    nameof(JobPlan.BookingLevel),
                                                    nameof(JobPlan.BookingMethod),
                                                    nameof(JobPlan.SchedLock),
                                                    nameof(JobPlan.Backwards),
                                                    nameof(JobPlan.Active),
                                                    nameof(JobPlan.IsSimulation),
                                                    nameof(JobPlan.UDC1),
                                                    nameof(JobPlan.UDC2),
                                                    nameof(JobPlan.UDC3),
                                                    nameof(JobPlan.UDC4),
                                                    nameof(JobPlan.UDC5),
                                                    nameof(JobPlan.GeneralTaskApproverResourceId),
                                                    nameof(JobPlan.EtcEnabled),
                                                    nameof(JobPlan.ActivationProbability)
                                                };

            // Do not allow update on other then allowed properties
            differenceInChanges = changes.Except(allowedFields);

            // Any changed field outside the allowed list rejects the whole patch, and every
            // offending field is named in the message.
            if (differenceInChanges.Count() > 0)
            {
                throw new WorkBookServerException($"The following fields may not be updated manually:{Environment.NewLine}" + differenceInChanges.Join(", "));
            }

            #region Validate ETC

            // ETC validation runs only when EtcEnabled is switched on. Turning it off is always
            // allowed.
            if (po.Changed(x => x.EtcEnabled) &&
                po.Current.EtcEnabled)
            {
                switch (GetSystemVariable<int>(SystemVariableEnum.AITaskPlanBooking))
                {
                    // Unknown setting values fall through to default and are treated the same as
                    // AllowNoGenerally.
                    case (int)SystemVariableOptionsAITaskPlanBooking.AllowNoGenerally:
                    default:
                        throw new WorkBookMessageException(GetMessage(MessageEnum.CannotActivateETC), MessageEnum.CannotActivateETC);
                    case (int)SystemVariableOptionsAITaskPlanBooking.AllowOnlyBillableJobs:
                    {
                        // Validate this job plan is on an billable job
                        if (!await Db.ExistsAsync<Job>(x => x.Id == po.Current.JobId &&
                                                            x.Billable == true))
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotActivateETC), MessageEnum.CannotActivateETC);
                        }

                        break;
                    }
                    case (int)SystemVariableOptionsAITaskPlanBooking.AllowAll:
                        break;
                }
            }

            #endregion
        }

        // This check applies only when the title is part of the patch. Existing plans with an
        // empty title can still be patched in other fields.
        if (changes.Contains(nameof(JobPlan.Title)) &&
            string.IsNullOrEmpty(po.Current.Title))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.JI26562), MessageEnum.JI26562);
        }

        // The connection is reused so that the log writes and the patch run in the same
        // transaction.
        ReuseConnection();

        await CreateTransactionAsync(async () =>
                                     {
                                         foreach (var change in changes)
                                         {
                                             // Every changed name passed the allowed-field check
                                             // above, so the property lookup is expected to
                                             // succeed.
                                             var propertyType = po.Original.GetType().GetProperty(change)!;

                                             // Null values are logged as empty text.
                                             var original = (propertyType.GetValue(po.Original) ?? "").ToString();
                                             var current  = (propertyType.GetValue(po.Current)  ?? "").ToString();

                                             var changedComment = GetMessage(MessageEnum.JI26793, change, original!, current!);

                                             var comment = GetMessage(MessageEnum.JI23707, po.Current.Title);

                                             await RunInProcessAsync(async () =>
                                                                     {
                                                                         // One JobLog entry is written per changed field.
                                                                         // Each entry holds the plan title and the old and
                                                                         // new value.
                                                                         await Put(new JobLog
                                                                                   {
                                                                                       JobId = po.Original.JobId,
                                                                                       JobObject = (int)ObjectEnum.JobPlan,
                                                                                       UpdateType = (int)UpdateTypeEnum.Update,
                                                                                       Comment = comment + " - " + changedComment,
                                                                                       ObjectId = po.Original.Id,
                                                                                       Status = (int)StatusEnum.Completed
                                                                                   });
                                                                     });
                                         }

                                         // Triggers are disabled for this update. Capacity is
                                         // recalculated explicitly below.
                                         po.DisableTriggers = true;
                                         await po.Execute(false);

                                         // Update job plan capacity in/out
                                         if (!ignoreCapacityRecalculation && changes.Contains(nameof(JobPlan.Active)))
                                         {
                                             // This recalculation changes the Active flag of every
                                             // job in the project that holds the plan, not only
                                             // the plan's own job.
                                             await JobPlanActiveCapacityUsedRecalculate(po.Original.Id,
                                                                                        po.Current.Active);
                                         }
                                     });

        // Send to web channels that this job has been updated
        SendToChannel($"JobPlanUpdated", new
                                         {
                                             Id     = po.Original.Id,
                                             Action = "Update"
                                         });

        // Key figure notifications are sent only when Active changed, and only after the
        // transaction has completed.
        if (changes.Contains(nameof(JobPlan.Active)))
        {
            await ResolveAsync(new JobKeyFiguresNotificationRequest { JobId = po.Current.JobId });
        }

        // The plan is read again, so the caller receives the stored state and access is checked
        // again.
        return await Get(new PlanRequest { Id = po.Original.Id });
    }

    private async Task JobPlanActiveCapacityUsedRecalculate(int planId, bool active)
    {
        // Update job plan capacity in/out
        await Db.ExecuteAsync(@"UPDATE 
                                      [dbo].[Job] 
                                    SET 
                                      [Active] = @active 
                                    WHERE 
                                      [ProjektID] = (select projektId from job where JobId=(select top 1 jobid from jobplan where Jobplan.RefId=@planid))",
                              new { active, planId });
    }

    #endregion

    #region Job project

    public async Task<CustomerProject?> Get(JobProjectRequest request)
    {
        //returns null if id does not exist

        if (0 >= request.JobId)
        {
            // Zero and negative job ids are rejected before the access check.
            throw new ArgumentOutOfRangeException(nameof(request.JobId),
                                                  request.JobId,
                                                  "Job ids must be larger then 0");
        }

        await Get(new JobAccessCheckRequest { Id = request.JobId });

        // SingleByIdAsync returns null for a missing job, and reading ProjectId from it then
        // throws. The "returns null" note above applies only when the project is not accessible.
        var projectId = (await Db.SingleByIdAsync<Job>(request.JobId)).ProjectId;

        return (await Get(new[] { new ProjectRequest { Id = projectId } }))?.FirstOrDefault();
    }

    public async Task<List<CustomerProject>?> Get(ProjectRequest[] requests)
    {
        return await _jtalteVoLogic.GetAccessibleProjects(requests);
    }

    public async Task<CustomerProject?> Get(ProjectRequest requests)
    {
        return (await Get(new[] { requests }))?.FirstOrDefault();
    }
    #endregion

    #endregion
}
