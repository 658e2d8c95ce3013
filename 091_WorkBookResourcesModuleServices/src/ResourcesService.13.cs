/*
 * Answers resource access questions for the current user session. It builds a Resource query
 * scoped by the session's job-based access, or an unrestricted query for agents and for callers
 * that ask to ignore access, then narrows it to the requested ids to report which resources are
 * visible. Other handlers reuse that scoped query to filter contacts by their parent resource, to
 * load resources for internal callers, and to check setup rights when both the session user and
 * the resource have type 2. Some handlers accept only in-process requests and pass team work to
 * the resource team logic. A last handler lists contact–customer access rows joined to the
 * customer resource and an optional default company.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Pipelines.Module.Services;
using WorkBook.PersonalExpense.Logic;
using WorkBook.Resources.BusinessModel;
using WorkBook.Resources.BusinessModel.Access;
using WorkBook.Resources.DataAccess.Access;
// using WorkBook.Resources.DataAccess.BusinessRules; (namespace held by no part)
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Shared;
// using WorkBook.Shared.DataAccess.Utility.Access; (namespace held by no part)
using WorkBook.Shared.Media;
// using WorkBook.Shared.MessageProviders; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.BusinessRules.BusinessRuleOutputs; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.Tasks; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Tasks.Prerequisites; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mail;
using WorkBook.Shared.ServiceModel.DTO.Settings.TeamSetup;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Extentions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Notifications;
// using WorkBook.Shared.ServiceModel.Requests.BusinessRules; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
// using WorkBook.Shared.ServiceModel.Requests.Core.Tasks; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Tasks.Prerequisites; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.PipelineManagement.Pipelines; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;
using WorkBook.Shared.ServiceModel.Requests.Settings.Mail;

namespace WorkBook.Resources.Module.Services
{
    public partial class ResourcesService: WorkBookService
    {
        private static readonly Dictionary<int, int[]> convertibleResources = new() {
            { 4, [3] },
            { 5, [4] },
            { 6, [3] },
        };
        private readonly IResourceTeamLogic _resourceTeamLogic;
        /// <summary>
        /// Reuses the id filter with a single id, so the answer is true only if that id comes back.
        /// When ThrowMessage is set, a missing id raises ResourceNotFound inside the filter instead
        /// of returning false.
        /// </summary>
        public async Task<GenericBoolResponse> Get(ResourceAccessCheckRequest request)
        {
            var accessIds = await Get(new AccessFilterResourceIdsRequest { ResourceIds = [request.ResourceId], ThrowOnNoAccess = request.ThrowMessage, AccessResourceId = request.AccessResourceId });
            return new GenericBoolResponse { Value = !accessIds.IsNullOrEmpty() };
        }
        public async Task<List<int>> Get(AccessFilterResourceIdsRequest request)
        {
            _ = UserSession.UserId;
            var qry = await GetResourceSqlExpression(request.AccessResourceId);
            qry.WBIn(x => x.Id, request.ResourceIds);        
            qry.Select(x => x.Id);
            var resourceIds = await Db.WBSelectAsync<Resource, int>(qry);
            // Compares against the distinct count so repeated ids don't count as missing. For [7,
            // 7, 9] with both visible, 2 == 2 and nothing is thrown. If only 7 is visible, 1 != 2,
            // so the call throws when ThrowOnNoAccess is set and otherwise returns [7]. Ids that
            // don't exist are treated the same as ids without access.
            if (resourceIds.Count != request.ResourceIds.Distinct().Count() && request.ThrowOnNoAccess)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceNotFound), MessageEnum.ResourceNotFound);
            }
            return resourceIds;
        }
        /// <summary>
        /// Drops only type 10 resources whose parent is not visible, and every other type passes
        /// regardless. A type 10 resource with no parent also survives, because the contact filter
        /// keeps parentless entries. For example, a type 10 resource with parent 40 stays only if
        /// 40 is in the user's scoped query.
        /// </summary>
        private async Task<List<Resource>> FilterOutByParentAccess(List<Resource> resources)
        {
            var contacts = await FilterContactsByParentResourceAccess(resources.Select(x => new ResourceContact{ Id = x.Id, ParentResourceId = x.ParentResourceId}).ToList());
            var validContacts = contacts.Select(x => x.Id).ToWBHashSet();
            return resources.Where(x => validContacts.Contains(x.Id) || x.TypeId != 10).ToList();
        }
        private async Task<List<ResourceContact>> FilterContactsByParentResourceAccess(List<ResourceContact> contacts)
        {
            var resExp = await GetResourceSqlExpression();
            // Only parent ids go into the lookup. Contacts without a parent are kept below without
            // any query check.
            resExp.WBIn(x => x.Id, contacts.Where(x => x.ParentResourceId.HasValue).Select(x => x.ParentResourceId!.Value));
            resExp.Select(x => x.Id);
            var resIds = await Db.WBSelectAsync<Resource, int>(resExp);
            var parentResourceHashSet = resIds.ToWBHashSet();
            return contacts.Where(x => !x.ParentResourceId.HasValue || parentResourceHashSet.Contains(x.ParentResourceId.Value)).ToList();
        }
        public async Task<List<Resource>> Get(ResourceRequestInternal request)
        {
            // Rejects calls that arrive from outside the process, since IgnoreUserAccess here can
            // lift the access scoping entirely.
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("This request can only be called internally");
            }          
            var resExp = await GetResourceSqlExpression(request.AccessResourceId, request.IgnoreUserAccess);
            resExp.WBIn(x => x.Id, request.Requests.Select(x => x.Id));
            return await Db.WBSelectAsync<Resource>(resExp);
        }
        public async Task<Resource> Get(ResourceForSetupAccessRequest request)
        {
            return await ResourceForSetupAccess(request.ResourceId);
        }
        /// <summary>
        /// Loads the resource through the ResourceRequest handler. The employee setup check is
        /// added only when both the loaded resource and the session user have type 2; any other
        /// pairing returns the resource as loaded.
        /// </summary>
        private async Task<Resource> ResourceForSetupAccess(int resourceId, int? accessResourceId = null)
        {
            var res = await Get(new ResourceRequest { Id = resourceId });
            if (res is { TypeId: 2 } && UserSession.ResourceTypeId == 2)
            {            
                // The boolean result is discarded, so this check can change the outcome only by
                // throwing.
                _ = await ResolveAsync<bool>(new EmployeeSetupAccessCheckRequest {Id = res.Id });
            }
            return res;
        }
        /// <summary>
        /// Resolves access models for all requested ids in one repository call, using the session
        /// user's job expression and agent role. A count mismatch means at least one id is missing
        /// or hidden, and it raises ResourceNotFound. Users whose type isn't 2 get the models
        /// without further checks, while type 2 users need every model to be editable.
        /// </summary>
        private async Task<IReadOnlyCollection<IResourceAccessModel>> ResourceForSetupAccessSlim(IReadOnlySet<int> resourceIds)
        {
            var session = await GetUserSessionAsync();
            var hasRoleAgent = session.IsAgent();
            var jobExpression = await ResolveAsync(new JobSqlExpressionRequest { ResourceId = session.UserId });
            // The factory hands back the job expression already resolved above rather than
            // resolving it again.
            IReadOnlyCollection<IResourceAccessModel> res = await new ResourceAccessModelRepository(_dbConnector, () => jobExpression)
                .Get(new ContextUser(session.UserId, hasRoleAgent), resourceIds);
            if (res.Count != resourceIds.Count)
            {
                throw _messageProvider.MessageException(MessageEnum.ResourceNotFound);
            }
            if (session.ResourceTypeId != 2)
            {
                return res;
            }
            foreach (var i in res)
            {
                if (i.CanBeEdited())
                {
                    continue;
                }
                // The first model that can't be edited ends the loop. An employee model yields a
                // message naming its company, and any other kind yields ResourceNotFound.
                if (i is not EmployeeAccess employee)
                {
                    throw _messageProvider.MessageException(MessageEnum.ResourceNotFound);
                }      
                throw _messageProvider.MessageException(MessageEnum.NotHaveAccessToAddResourcesInThisCompany, employee.Company.Name);
            }        
            return res;
        }
        public async Task<SqlExpression<Resource>> Get(ResourceSQLExpressionRequest request)
        {
            return await GetResourceSqlExpression();
        }
        /// <summary>
        /// accessResourceId defaults to the session user, which lets callers evaluate access as
        /// another resource. The agent test still reads the session user, so an agent session gets
        /// the unrestricted query even when a different accessResourceId is passed. In all other
        /// cases DbAccess limits the query using the job expression resolved for the access
        /// resource.
        /// </summary>
        private async Task<SqlExpression<Resource>> GetResourceSqlExpression(int? accessResourceId = null, bool ignoreUserAccess = false)
        {
            accessResourceId ??= UserSession.UserId;
            if(ignoreUserAccess || UserSession.IsAgent())
            {
                return _dbConnector.Db.From<Resource>();
            }
            var jobsSqlExpression = await ResolveAsync(new JobSqlExpressionRequest { ResourceId = accessResourceId });
            return await DbAccess.GetResourceSqlExpression(_dbConnector, false, jobsSqlExpression, accessResourceId.Value, false);
        }
        /// <summary>
        /// Accepts only in-process calls and passes the team id to the resource team logic.
        /// </summary>
        public async Task<bool> Get(GetResourceTeamValidInternalRequest request)
        {
            if (!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied");
            }
            return await _resourceTeamLogic.ResourceTeamValid(request.TeamId);
        }
        /// <summary>
        /// Uses the same in-process guard and returns the id list produced by the team logic when
        /// it removes the team from scrum sprints.
        /// </summary>
        public async Task<List<int>> Post(ClearTeamFromScrumSprintInternalRequest request)
        {
            if(!Request.IsInProcessRequest())
            {
                throw new WorkBookServerException("Access denied");
            }
            return await _resourceTeamLogic.RemoveTeamFromScrumSprints(request.TeamId);
        }

        /// <summary>
        /// At least one of CustomerId and ResourceId is required. When both are given, the two
        /// Where calls combine, so only rows matching both remain.
        /// </summary>
        public async Task<List<ContactCustomerAccessVisualization>> Get(ContactCustomersAccessRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            if (request.CustomerId == null && request.ResourceId == null) throw new System.ArgumentException("CustomerId and ResourceId");

            var query = Db.From<ContactCustomerAccess>();

            // Prefixing columns with table names keeps fields shared by the joined tables from
            // clashing in the generated SQL.
            query.PrefixFieldWithTableName = true;
            // This is an inner join, so access rows whose customer has no Resource row are left
            // out. The company join is a left join, so rows without a default company still
            // appear.
            query.Join<Resource>((access, resource) => access.CustomerId == resource.Id);
            query.LeftJoin<WorkBook.Shared.ServiceModel.DTO.Core.Company>((access, company) => access.CreateJobDefaultCompanyId != null && access.CreateJobDefaultCompanyId == company.Id);

            if (request.CustomerId != null)
            {
                await Get(new ResourceAccessCheckRequest { ResourceId = request.CustomerId.Value }).ConfigureAwait(false);
                query.Where(x => x.CustomerId == request.CustomerId);
            }

            if (request.ResourceId != null)
            {
                await Get(new ResourceAccessCheckRequest { ResourceId = request.ResourceId.Value }).ConfigureAwait(false);
                query.Where(x => x.ResourceId == request.ResourceId);
            }

            // Sorting uses the Resource joined on CustomerId, so results come back ordered by
            // customer name.
            query.OrderBy<Resource>(x => x.Name);
            var ids = await Db.SelectAsync<ContactCustomerAccessVisualization>(query).ConfigureAwait(false);
            return ids;
        }
    }
}
