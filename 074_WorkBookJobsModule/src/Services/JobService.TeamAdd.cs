/*
 * Maintains job team membership: batch adding of resources to jobs, removing one resource, a
 * stored-procedure cleanup, and the team-updated channel message. The chunked add runs
 * PutInternal, which validates the request and builds the rows in GetJobTeamsToAdd.
 * GetJobTeamsToAdd drops duplicate and already present pairs, then narrows the list through the
 * job, job access, resource, client access and cross-company checks. It bulk inserts the rows and
 * updates contact access in one transaction. In each of the access and cross-company checks,
 * filterInvalid chooses between dropping rejected rows and throwing on the first one. Removal
 * refuses while the resource still holds a role on the job, then deletes the row and notifies the
 * channel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Messaging;
using ServiceStack.OrmLite;
// using WorkBook.Jobs.BusinessModel.Contracts; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Background;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Employees; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Finance; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Profiles; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Jobs.Module.Services;

public partial class JobService : WorkBookService
{
    /// <summary>
    /// Runs inside PutInternal's transaction after the bulk insert, for the contact rows only. It
    /// makes those contacts bookable, writes their job access and portal access type onto the
    /// JobTeam rows, then queues a resources-updated message.
    /// </summary>
    private async Task UpdateContacts(List<JobTeam> contactRequests)
    {
        // An empty list skips both database statements and the background message.
        if (contactRequests.Count == 0)
        {
            return;
        }

        var resourceIds = contactRequests.Select(x => x.ResourceId);

        // Only resources that are not yet bookable are matched, so resources that are already
        // bookable are not written again.
        var resourceSqlExpression = Db
            .From<Resource>()
            .Where(x => !x.ResourceBookable)
            .WBIn(x => x.Id, resourceIds);
        
        // Update all resources to be bookable
        await Db.ParameterizeUpdateAsync(new { ResourceBookable = true }, resourceSqlExpression);

        // Each row is packed into generic columns: Id1 is the resource, Id2 the job, Id3 the
        // portal access type and Bool4 the job access flag. The SQL below reads these exact names,
        // so the mapping and the statement must change together.
        var contactRequestValues = contactRequests.Select(x => new WBMultiValues
        {
            Id1 = x.ResourceId, Id2 = x.JobId, Id3 = x.PortalAccessType, Bool4 = x.JobAccess
        });

        await Db.Exec(async dbCmd =>
        {
            var prov = Db.GetDialectProvider();

            // Placeholders in braces are replaced with dialect-quoted JobTeam column names, so the
            // statement follows the entity's mapping. Rows already holding the requested values
            // are skipped. A null on the table side becomes 0 and a null on the request side
            // becomes -1. So a row where both sides are null still compares 0 with -1 and is
            // written.
            dbCmd.CommandText = """
                                  UPDATE	JobTeam
                                  SET		HasJobAccess = s.Bool4,
                                              PortalAccessType = s.Id3
                                  FROM	JobTeam
                                  	INNER JOIN #ContactRequests s
                                          ON s.Id1 = {JobTeam.RessID} AND s.Id2 = {JobTeam.JobID}
                                  WHERE	{JobTeam.HasJobAccess} <> s.Bool4
                                  OR		ISNULL({JobTeam.PortalAccessType},0) <> ISNULL(s.Id3,-1)
                                """
                                .Replace("{JobTeam.RessID}", prov.Column<JobTeam>(x => x.ResourceId, true))
                                .Replace("{JobTeam.JobID}", prov.Column<JobTeam>(x => x.JobId, true))
                                .Replace("{JobTeam.HasJobAccess}", prov.Column<JobTeam>(x => x.JobAccess, true))
                                .Replace("{JobTeam.PortalAccessType}", prov.Column<JobTeam>(x => x.PortalAccessType, true));


            // The parameter name must match the #ContactRequests source that the statement joins
            // on.
            dbCmd.Parameters.Add(WBIds.CreateMultiUniqueValuesSqlParameter("ContactRequests", contactRequestValues));

            await dbCmd.ExecNonQueryAsync();
        });

        // Queued as background work that ignores errors, so a failed message does not undo the
        // committed update. The message goes only to the current user, and every resource is sent
        // with type id 10.
        CreateBackgroundWork(new CreateMessageQueueRequest
        {
            Request = new ResourcesUpdatedChannelRequestInternal
            {
                Resources = contactRequests.Select(x => new ResourceUpdated
                {
                    Id = x.ResourceId,
                    ResourceTypeId = 10,
                }).ToArray()
            },
            Verb = "POST",
            ErrorType = CreateTaskErrorType.IgnoreError,
            OnlyMessageToCurrentUser = true
        });
    }

    /// <summary>
    /// Takes a checker already held for reuse, or builds one for the jobs of the rows. Only
    /// employees who are not administrators are tested; contacts and administrators always pass.
    /// resourcesMap must hold every row's ResourceId, or the dictionary indexer throws.
    /// </summary>
    private async Task<List<JobTeam>> CheckCrossCompanyAccess(bool filterInvalid, List<JobTeam> insertObjects, IDictionary<int, (ResourceType Type, UserAccountType? Role)> resourcesMap)
    {
        var accessChecker = GetReused<CrossCompanyAccessChecker>()
                            ?? await CrossCompanyAccessChecker.Create(Db, insertObjects.Select(x => x.JobId));

        Predicate<JobTeam> predicate = jobTeam =>
        {
            if (resourcesMap[jobTeam.ResourceId].Type == ResourceType.Employee
                && resourcesMap[jobTeam.ResourceId].Role != UserAccountType.Administrator)
            {
                return
                    accessChecker.HasCrossCompanyAccess(jobTeam.JobId, jobTeam.ResourceId);
            }

            return true;
        };

        // With the throwing wrapper, FindAll either returns the whole list or raises on the first
        // rejected row. For example, rows A, B and C with B denied throw at B instead of returning
        // A and C.
        if (!filterInvalid)
        {
            predicate = WithAccessOrThrow(predicate, MessageEnum.ResourceCannotBeAddedToJobCrossCompany);
        }

        return insertObjects.FindAll(predicate);
    }

    /// <summary>
    /// Same shape as the cross-company check, but it asks whether a non-administrator employee may
    /// reach the job's client. A denied row carries ResourceCannotBeAddedToJob when invalid rows
    /// are not filtered.
    /// </summary>
    private async Task<List<JobTeam>> CheckEmployeesAccessToClients(bool filterInvalid, List<JobTeam> insertObjects, IDictionary<int, (ResourceType Type, UserAccountType? Role)> resourcesMap)
    {
        var accessChecker = GetReused<EmployeesAccessToClientsChecker>()
                            ?? await EmployeesAccessToClientsChecker.Create(Db, insertObjects.Select(x => x.JobId));

        Predicate<JobTeam> predicate = jobTeam =>
        {
            if (resourcesMap[jobTeam.ResourceId].Type == ResourceType.Employee
                && resourcesMap[jobTeam.ResourceId].Role != UserAccountType.Administrator)
            {
                return
                    accessChecker.HasAccessToClient(jobTeam.JobId, jobTeam.ResourceId);
            }

            return true;
        };

        if (!filterInvalid)
        {
            predicate = WithAccessOrThrow(predicate, MessageEnum.ResourceCannotBeAddedToJob);
        }

        return insertObjects.FindAll(predicate);
    }

    /// <summary>
    /// The returned predicate never yields false: a denied row becomes a WorkBookMessageException
    /// carrying both the translated text and the message code.
    /// </summary>
    private Predicate<JobTeam> WithAccessOrThrow(Predicate<JobTeam> hasAccessPredicate, MessageEnum message)
    {
        return x =>
        {
            if (!hasAccessPredicate(x))
            {
                throw new WorkBookMessageException(GetMessage(message), message);
            }

            return true;
        };
    }

    /// <summary>
    /// Resolves the rows' resources through an in-process GET of ResourceRequestInternal, honouring
    /// ignoreUserAccess. It keys each resource's type and account role by id for the access checks.
    /// </summary>
    private async Task<IDictionary<int, (ResourceType Type, UserAccountType? Role)>> CreateResourceMap(bool ignoreUserAccess, List<JobTeam> insertObjects)
    {
        using (RunInProcessScope())
        {
            var resolvedResourceRequest = await ResolveAsync<List<Resource>>(new ResourceRequestInternal
            {
                IgnoreUserAccess = ignoreUserAccess,
                Requests = insertObjects.Select(x => new ResourceRequest
                    {
                        Id = x.ResourceId
                    }).ToArray()
            }, "GET");

            return resolvedResourceRequest.ToDictionary(x => x.Id, x => ((ResourceType)x.TypeId, (UserAccountType?)x.UserAccountType));
        }
    }

    /// <summary>
    /// Delegates to a ResourceFilter that is reused if present or else created. Later steps use the
    /// list it returns in place of the input.
    /// </summary>
    private async Task<List<JobTeam>> CheckIfResourcesExistAndAreActive(bool ignoreUserAccess, bool filterInvalid, List<JobTeam> insertObjects)
    {
        return await (
                GetReused<ResourceFilter>()
                ?? ResourceFilter.Create(Db, _workbookResolver, _runInProcessExecutor, _messageProvider))
            .CheckIfResourcesExistAndAreActive(ignoreUserAccess, filterInvalid, insertObjects);
    }

    /// <summary>
    /// Unlike the access checks, a missing job always throws, whatever filterInvalid says.
    /// </summary>
    private async Task CheckIfJobsExist(List<JobTeam> insertObjects)
    {
        var allJobsExist = await (GetReused<JobFilter>() ?? JobFilter.Create(Db)).CheckIfJobsExist(insertObjects);

        if (!allJobsExist)
        {
            throw new WorkBookServerException("One or more jobs in the request do not exist.");
        }
    }
    
    /// <summary>
    /// Checks access to the job, then counts the job's team rows before and after the
    /// JobTeamCleanup procedure. Only a changed count sends JobTeamUpdated and returns true.
    /// </summary>
    public async Task<bool> Post(JobTeamCleanupRequest request)
    {
        await Get(new JobAccessCheckRequest { Id = request.JobId });

        var originalCount = await Db.CountAsync<JobTeam>(x => x.JobId == request.JobId);

        using (IDbCommand proc = Db.SqlProc("JobTeamCleanup", new { UserId = UserSession.UserId, request.JobId }))
        {
            await proc.ExecuteNonQueryAsync();

            // Select the count after updating
            var finalCount = await Db.CountAsync<JobTeam>(x => x.JobId == request.JobId);

            var countDiff = originalCount != finalCount;

            if (countDiff)
            {
                await SendJobTeamUpdated(request.JobId);

                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Both ids are required. After the access check, each role test throws its own message, so
    /// when several roles apply the caller sees the one tested first. Only when none applies is the
    /// row deleted.
    /// </summary>
    public async Task Delete(JobTeamRemoveRequest request)
    {
        if (!request.ResourceId.HasValue)
        {
            throw new WorkBookMessageException("ResourceId has no value");
        }
        
        if (!request.JobId.HasValue)
        {
            throw new WorkBookMessageException("JobId has no value");
        }

        await Get(new JobAccessCheckRequest() { Id = request.JobId.Value });

        if (await resourceIsJobManager(request.JobId.Value, request.ResourceId.Value))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotRemoveJobResponsible));
        }

        if (await resourceIsFinanceManager(request.JobId.Value, request.ResourceId.Value))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.JobTeamCannotRemoveJobFinanceManager));
        }

        if (await resourceIsOnABudget(request.JobId.Value, request.ResourceId.Value))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotRemoveResourceFromJobTeamBecauseOfBudget));
        }

        if (await resourceIsOnATask(request.JobId.Value, request.ResourceId.Value))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotRemoveResourceFromJobTeamBecauseOfBudget));
        }

        if (await resourceIsBudgetResponsible(request.JobId.Value, request.ResourceId.Value))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotRemoveResourceFromJobTeamBecauseOfBudget));
        }

        if (await resourceIsInvoiceResponsible(request.JobId.Value, request.ResourceId.Value))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotRemoveResourceFromJobTeamBecauseOfInvoice));
        }

        if (await resourceIsPurchaseOrderResponsible(request.JobId.Value, request.ResourceId.Value))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotRemoveResourceFromJobTeamBecauseOfInvoice));
        }

        if (await resourceIsJobContact(request.JobId.Value, request.ResourceId.Value))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotRemoveResourceFromJobTeamBecauseOfContact));
        }

        if (await resourceIsTaskResponsible(request.JobId.Value, request.ResourceId.Value))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotRemoveResourceFromJobTeamBecauseOfTask));
        }

        if (await resourceIsTimeRegistered(request.JobId.Value, request.ResourceId.Value))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotRemoveResourceFromJobTeamBecauseOfTime));
        }

        if (await resourceIsPurchaseOrderDeliveryResponsible(request.JobId.Value, request.ResourceId.Value))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CannotRemoveResourceFromJobTeamBecauseOfPurchaseOrder));
        }

        // A pair with no row deletes nothing, and the update message is still sent.
        await Db.DeleteAsync<JobTeam>(jt => jt.JobId == request.JobId.Value && jt.ResourceId == request.ResourceId.Value);

        await SendJobTeamUpdated(request.JobId, request.ResourceId);
    }

    /// <summary>
    /// A null job id does nothing. Otherwise it rechecks access, reads the job's team id and sends
    /// JobTeamUpdated with Action "Update". The resource id is null when the cleanup changed the
    /// team as a whole. No message is sent when the job is not found.
    /// </summary>
    private async Task SendJobTeamUpdated(int? jobId, int? resourceId = null)
    {
        if (!jobId.HasValue)
        {
            return;
        }

        await Get(new JobAccessCheckRequest { Id = jobId.Value });

        var job = await Db.SingleAsync(
            Db.From<Job>()
                .Select(x => new { x.Id, x.TeamId })
                .Where(x => x.Id == jobId));

        if (job != null)
        {
            SendToChannel("JobTeamUpdated",
                new
                {
                    job.TeamId,
                    JobId = job.Id,
                    ResourceId = resourceId,
                    Action = "Update"
                });
        }
    }

    /// <summary>
    /// Any of four manager columns counts. For example, a resource that is only the job's
    /// production manager still makes this true and blocks removal.
    /// </summary>
    private async Task<bool> resourceIsJobManager(int jobid, int resid)
    {
        await Get(new JobAccessCheckRequest { Id = jobid });
        var q = Db.From<Job>().Where(job =>
            job.Id == jobid && (job.ResponsibleId == resid || job.JobResponsibleId == resid ||
                                job.SalesManagerEmpId == resid || job.ProductionManagerEmpId == resid));

        return await ServiceStackHacks.ExistsAsync(Db, q);
    }

    private async Task<bool> resourceIsFinanceManager(int jobid, int resid)
    {
        await Get(new JobAccessCheckRequest { Id = jobid });
        var q = Db.From<Job>().Where(job => job.Id == jobid && job.FinanceManagerEmployeeId == resid);

        return await ServiceStackHacks.ExistsAsync(Db, q);
    }

    private async Task<bool> resourceIsJobContact(int jobid, int resid)
    {
        await Get(new JobAccessCheckRequest { Id = jobid });
        var q = Db.From<Job>().Where(job => job.Id == jobid && job.ContactId == resid);

        return await ServiceStackHacks.ExistsAsync(Db, q);
    }

    /// <summary>
    /// Wraps the single request in an array. FirstOrDefault gives null when the batch returns an
    /// empty list.
    /// </summary>
    public async Task<JobTeam> Put(JobTeamAddRequest request)
    {
        return (await Put(new JobTeamAddRequest[] {request})).FirstOrDefault();
    }

    /// <summary>
    /// Passes the requests on with the batch method's default flags.
    /// </summary>
    public async Task<List<JobTeam>> Put(JobTeamAddRequest[] requests)
    {
        return await batchAddUserToJobTeamInternal(requests);
    }

    /// <summary>
    /// Adds the resources of a copied plan to the target job's team (JobPlanLogic sends the pairs in process as a PUT).
    /// Written after the left-out JobService.CreateAndTeams's Put of this request, read on 008's request (the pair's JobId and ResourceId):
    /// the copied job's folder share links and portal access that version reads through CopyFromJobTeam / JobAccess /
    /// PortalAccessType, which 008's request does not carry, stay there.
    /// </summary>
    public async Task Put(JobPlanCopyJobTeamAddRequest[] requests)
    {
        // The copy path refuses an empty batch. It keeps only the resource and job ids, ignores
        // user access, throws on invalid rows and asks for the deadlock guard.
        if (requests == null || requests.Length == 0)
        {
            throw new WorkBookServerException("Requests are null or empty.");
        }

        var newRequests = requests.Select(r =>
            new JobTeamAddRequest
            {
                ResourceId = r.ResourceId,
                JobId = r.JobId
            }).ToArray();
        await batchAddUserToJobTeamInternal(newRequests, ignoreUserAccess: true, filterInvalid: false, guardForDeadlocks: true);
    }

    /// <summary>
    /// Returns the requests whose (resource, job) pair has no JobTeam row yet. All pairs are looked
    /// up in one query and hashed. Two identical new requests are both returned, and the Where is
    /// evaluated only when the result is enumerated.
    /// </summary>
    public async Task<IEnumerable<JobPlanCopyJobTeamAddRequest>> Post(JobPlanCopyJobTeamAddRequest[] requests)
    {
        var recIds = requests.Select(x => new WBMultiIds() { Id1 = x.ResourceId, Id2 = x.JobId});
        var recExist = (await Db.WBSelectAsync(Db.From<JobTeam>().WBMultiIn(x => x.ResourceId, x => x.JobId, recIds))).Select(x => new WBMultiIds(x.ResourceId, x.JobId)).ToWBHashSet();
        var retVal = requests.Where(x=> recExist.Contains(new WBMultiIds() { Id1 = x.ResourceId, Id2 = x.JobId }) == false);
        return retVal;
    }

    /// <summary>
    /// Same filtering as the plan-copy overload, used by GetJobTeamsToAdd to drop pairs that are
    /// already on a team.
    /// </summary>
    public async Task<IEnumerable<JobTeamAddRequest>> Post(JobTeamAddRequest[] requests)
    {
        var recIds = requests.Select(x => new WBMultiIds() { Id1 = x.ResourceId, Id2 = x.JobId });
        var recExist = (await Db.WBSelectAsync(Db.From<JobTeam>().WBMultiIn(x => x.ResourceId, x => x.JobId, recIds))).Select(x => new WBMultiIds(x.ResourceId, x.JobId)).ToWBHashSet();
        var retVal = requests.Where(x => recExist.Contains(new WBMultiIds() { Id1 = x.ResourceId, Id2 = x.JobId }) == false);
        return retVal;
    }

    /// <summary>
    /// Callable only in process; each flag left null counts as false.
    /// </summary>
    public async Task<List<JobTeam>> Put(JobTeamAddInternalRequest request)
    {
        if (!Request.IsInProcessRequest())
            throw new WorkBookServerException("This request can only be called internally.");

        return await batchAddUserToJobTeamInternal(request.Requests,
                                                   request.IgnoreUserAccess ?? false,
                                                   request.FilterInvalid ?? false,
                                                   guardForDeadlocks: request.GuardForDeadlocks ?? false);
    }

    /// <summary>
    /// SQL Server error 2627 is a unique key violation, for example a pair inserted by a parallel
    /// chunk after this one's existence check. The retry reruns the whole path once with retrying
    /// switched off, so the rerun's existence filter drops those pairs. A second violation
    /// propagates.
    /// </summary>
    public async Task Put(JobTeamAddChunkParallelRequest request)
    {
        try
        {
            await PutInternal(request);
        }
        catch (SqlException ex) when(ex.Number == 2627)
        {
            //Retry the insert after removing entries that already has been inserted.
            if (!request.RetryOnDuplicateKeyInsert)
                throw;
            request.RetryOnDuplicateKeyInsert = false;
            await Put(request);
        }
    }

    /// <summary>
    /// The first list holds all rows to insert, contacts included, so the transaction runs whenever
    /// anything is left. The insert and the contact update commit or roll back together. The
    /// progress notification sends the request's full count even when every row was filtered out.
    /// </summary>
    private async Task PutInternal(JobTeamAddChunkParallelRequest request)
    {
        ValidateRequest(request);
        var (employees, contacts) = await GetJobTeamsToAdd(request);

        if (employees.Count > 0)
        {
            await CreateTransactionAsync(async () =>
            {
                await BulkInsertJobTeams(employees);
                await UpdateContacts(contacts);
            });
        }

        SendToUser(UserSession.UserId, "JobTeamAddProgressNotification", request.Requests.Length);
    }

    /// <summary>
    /// Order matters: duplicates and existing pairs go first, and an empty result returns before
    /// any check runs. Each later check narrows the list, and the resource map is built only for
    /// the rows that passed the resource check.
    /// </summary>
    private async Task<(List<JobTeam>, List<JobTeam>)> GetJobTeamsToAdd(JobTeamAddChunkParallelRequest request)
    {
        var newRequests = RemoveDuplicates(request.Requests);
        var remainingRequests = await Post(newRequests);
        var insertObjects = remainingRequests.Select(x => new JobTeam
        {
            ResourceId = x.ResourceId,
            JobId = x.JobId,
            JobAccess = x.JobAccess,
            PortalAccessType = x.PortalAccessType
        }).ToList();

        if (insertObjects.Count == 0)
            return (new List<JobTeam>(), new List<JobTeam>());

        await CheckIfJobsExist(insertObjects);
        insertObjects =
            await CheckAccessToJobs(request.IgnoreUserAccess, request.GuardForDeadlocks, request.FilterInvalid, insertObjects);

        insertObjects =
            await CheckIfResourcesExistAndAreActive(request.IgnoreUserAccess, request.FilterInvalid, insertObjects);

        var resourcesMap = await CreateResourceMap(request.IgnoreUserAccess, insertObjects);

        insertObjects =
            await CheckEmployeesAccessToClients(request.FilterInvalid, insertObjects, resourcesMap);

        insertObjects =
            await CheckCrossCompanyAccess(request.FilterInvalid, insertObjects, resourcesMap);
        // Picks out the contact rows, whose access settings UpdateContacts writes after the
        // insert.
        var contacts = insertObjects.Where(x => resourcesMap[x.ResourceId].Type == ResourceType.Contact).ToList();

        return (insertObjects, contacts);
    }

    private async Task BulkInsertJobTeams(List<JobTeam> insertObjects)
    {
        await Db.BulkInsertAsync(insertObjects);
    }

    /// <summary>
    /// A null request, a null array or an empty array all throw before any database work.
    /// </summary>
    private static void ValidateRequest(JobTeamAddChunkParallelRequest request)
    {
        if (request?.Requests == null || request.Requests.Length == 0)
        {
            throw new WorkBookServerException("Requests are null or empty.");
        }
    }

    /// <summary>
    /// Compares the distinct requested job ids with those the user can see. For example, requested
    /// jobs {5, 7} with only 5 visible give 1 ≠ 2, so the method throws, or keeps only job 5's rows
    /// when filtering.
    /// </summary>
    private async Task<List<JobTeam>> CheckAccessToJobs(bool ignoreUserAccess, bool guardForDeadlocks, bool filterInvalid, List<JobTeam> insertObjects)
    {
        if (ignoreUserAccess)
            return insertObjects;

        var teamJobIds = new HashSet<int>(insertObjects.Select(x => x.JobId));
        var expr = (await PrepareJobQuery(false, guardForDeadlocks, teamJobIds))
            .Select(x => x.Id);
        var jobAccessIds = (await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, int>(expr)).ToWBHashSet();

        if (jobAccessIds.Count != teamJobIds.Count)
        {
            if (!filterInvalid)
                throw new WorkBookMessageException(GetMessage(MessageEnum.NotAllowedToManageTeamForJob),
                    MessageEnum.NotAllowedToManageTeamForJob);

            insertObjects = insertObjects.Where(x => jobAccessIds.Contains(x.JobId)).ToList();
        }

        return insertObjects;
    }

    /// <summary>
    /// Written (the left-out .CreateAndTeams's copy is another version's access model: session level codes, a JobReference table and
    /// join aliases, which stand nowhere in the tree): the given jobs among those the user can see (IJobServiceLogic.GetJobs,
    /// this part's job access), or among all jobs when user access is ignored. guardForDeadlocks only chose the join
    /// aliases there; here it has nothing to choose.
    /// </summary>
    private async Task<SqlExpression<Job>> PrepareJobQuery(bool ignoreUserAccess, bool guardForDeadlocks, IEnumerable<int> jobIds)
    {
        // Without ignoring access, the query starts from the jobs visible to the user, then is
        // restricted to the given ids.
        var query = ignoreUserAccess ? Db.From<Job>() : await _jobServiceLogic.GetJobs();
        query.WBIn(x => x.Id, jobIds);
        return query;
    }
}
