/*
 * Serves resource endpoints: creating simple resources of several types, generating unique
 * initials from a name, reading addresses, references and profile lines, and deleting profiles.
 * The constructor builds a request bus and logic objects over the base class's database connector.
 * Every Put handler goes through CreateSimpleResource, which frees initials held by an inactive
 * resource, picks a default activity, runs the ResCreateNew stored procedure, sends an update
 * notification and reads the new row back. Some Get handlers first send a
 * ResourceAccessCheckRequest through this service and then query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Pipelines.Module.Services;
using WorkBook.Resources.BusinessModel;
using WorkBook.Resources.DataAccess;
using WorkBook.Resources.DataAccess.Handlers;
using WorkBook.Resources.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Visualization;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
// using WorkBook.Shared.ServiceModel.Requests.Labor; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Resources;
// using WorkBook.Shared.ServiceModel.Responses.Resources; (namespace held by no part)
using WorkBook.Utility.Abstractions;

namespace WorkBook.Resources.Module.Services
{
    [RequiredPermission()]
    public partial class ResourcesService : WorkBookService
    {

        #region Ctor

        /// <summary>
        /// Request bus whose handler lookup is the dictionary built in the constructor.
        /// </summary>
        private readonly ICqrsRequestBus _bus;

        /// <summary>
        /// Mention-search logic built over the bus and this service.
        /// </summary>
        private readonly ResourceMentionSearch _resourceMentionSearchLogic;
        /// <summary>
        /// Resource logic built over this service, the session provider and a resources database
        /// context.
        /// </summary>
        private readonly IResourcesLogic _resourcesLogic;
        /// <summary>
        /// Resource type database context on the shared connector.
        /// </summary>
        private readonly IResourceTypeDbContext _resourceTypeDbContext;
        /// <summary>
        /// Mailer passed in through the constructor.
        /// </summary>
        private readonly IMailer _mailer;

        public ResourcesService(IMailer mailer)
        {
            // Maps each request type to the handler that executes it. Only the resource-mention
            // query type is registered.
            var queriesExecutors = new Dictionary<Type, Handler>
            {
                { typeof(IRequest<IReadOnlyCollection<ResourceMention>>), new GetResourceMentionSearchHandler(this) }
            };

            // The bus resolves handlers with the dictionary indexer, so a request of any
            // unregistered type throws KeyNotFoundException.
            _bus = new CqrsRequestBus(x => queriesExecutors[x]);
            
            // Must come after the bus is assigned, because the search logic takes the bus as a
            // constructor argument.
            _resourceMentionSearchLogic = new ResourceMentionSearch(_bus, this, this);

            IResourcesDbContext dbContextResource = new ResourcesDbContext(_dbConnector);
            _resourcesLogic = new ResourcesLogic(this, _userSessionProvider, dbContextResource);

            IResourceTeamDbContext resourceTeamDbContext = new ResourceTeamDbContext(_dbConnector);
            _resourceTeamLogic = new ResourceTeamLogic(resourceTeamDbContext);

            _resourceTypeDbContext = new ResourceTypeDbContext(_dbConnector);

            _mailer = mailer;
        }

        #endregion

        #region Public

        public async Task<Shared.ServiceModel.DTO.Resources.Resource> CreateSimpleResource(ResourceType resourceType, string Name, string Initials, bool? IgnoreDuplicate, string Email = "")
        {
            // External accounts may only create general contacts. Any other resource type is
            // rejected as unauthorized.
            if (UserSession.UserAccountType == (int)UserAccountType.External && resourceType != ResourceType.GeneralContact)
            {
                throw _messageProvider.MessageException(MessageEnum.UnauthorizedError);
            }

            // Initials must be free before the stored procedure runs, so the code looks for a
            // resource that already holds them.
            var actualResourceOnInitialsOrUserLogin = await Db.SingleAsync<Shared.ServiceModel.DTO.Resources.Resource>(x => x.Initials == Initials);
            if (actualResourceOnInitialsOrUserLogin != null)
            {
                // An active holder blocks the create. An inactive holder is renamed instead, so
                // deactivated resources never keep initials from reuse.
                if (actualResourceOnInitialsOrUserLogin.Active)
                {
                    throw new WorkBookMessageException("Initial " + Initials + " is already used on resource " + actualResourceOnInitialsOrUserLogin.Name);
                }

                // Frees the initials by appending the holder's Id. For example, an inactive "JD"
                // with Id 42 becomes "JD42". Only the Initials column is written.
                await Db.UpdateOnlyFieldsAsync(new Shared.ServiceModel.DTO.Resources.Resource { Initials = actualResourceOnInitialsOrUserLogin.Initials + actualResourceOnInitialsOrUserLogin.Id }, x => new { x.Initials }, x => x.Id == actualResourceOnInitialsOrUserLogin.Id);
            }

            int? activityId = null;
            if (resourceType == ResourceType.Employee)
            {
                // if it's an employee the employee activity needs to be set as default
                IEnumerable<int> activities = (await Db.SelectAsync<Activity>(x => x.Active && x.AllowTimeRegistration)).Select(x => x.Id);
                if (activities.Any())
                {
                    // With several active activities that allow time registration, an employee
                    // gets the one with the lowest Id. For Ids 7, 3 and 12, that is 3. If there
                    // are none, the value stays null.
                    activityId = activities.Min();
                }
            }
            else
            {
                // Other resource types use the configured default activity. It is used only if it
                // exists and is active. Otherwise the value stays null.
                int? defaultActivity = GetSystemVariable<int?>(SystemVariableEnum.WorkBookDefaultActivity);
                if (defaultActivity.HasValue)
                {
                    var activityDto = await Db.SingleByIdAsync<Activity>(defaultActivity);
                    if (activityDto != null && activityDto.Active)
                    {
                        activityId = activityDto.Id;
                    }
                }
            }

#pragma warning disable S103 // Lines should not be too long
            // Both duplicate-name flags receive the same IgnoreDuplicate value. The default
            // activity is passed without forcing it.
            using (var spCreateSimpleResource = Db.SqlProc("ResCreateNew", new { p_Name = Name, p_TypeID = (int)resourceType, p_RegisteruserResID = UserSession.UserId, p_IgnoreDuplicateFirstname = IgnoreDuplicate, p_IgnoreDuplicateLastname = IgnoreDuplicate, p_Initials = Initials, p_DefaultActivityID = activityId, p_ForceDefaultActivityID = false }))
            {
                // The procedure returns the new resource Id through this output parameter. It can
                // only be read after ExecNonQuery.
                var resourceIdParameter = spCreateSimpleResource.AddParam("NewResId", direction: System.Data.ParameterDirection.Output, dbType: System.Data.DbType.Int32);
                spCreateSimpleResource.ExecNonQuery();

                var resourceIdValue = Convert.ToInt32(resourceIdParameter.Value);
                var notification = new ResourceUpdatedNotification
                {
                    Id = resourceIdValue,
                    ResourceType = (int)resourceType,
                    Type = NotificationType.Update,
                };
                SendToChannel(notification);
#pragma warning restore S103 // Lines should not be too long
                // Reads the stored row back, so the caller gets values filled in by the database,
                // not just the inputs.
                return await Db.SingleAsync<Shared.ServiceModel.DTO.Resources.Resource>(x => x.Id == resourceIdValue);
            }
            #endregion
        }

        #region Public

        #region Put

        public async Task<Shared.ServiceModel.DTO.Resources.Resource> Put(InsertSupplierRequest request)
        {
            // Creates the supplier, then builds and sends an update notification for its Id before
            // returning it.
            Shared.ServiceModel.DTO.Resources.Resource supplier = await CreateSimpleResource(ResourceType.Supplier, request.Name, request.Initials, request.IgnoreDuplicate);
            var createdArgs = new ResourceUpdatedNotification
            {
                Id = supplier.Id,
                ResourceType = (int)ResourceType.Supplier,
                Type = NotificationType.Update
            };
            SendToChannel(createdArgs);
            return supplier;
        }

        public async Task<Shared.ServiceModel.DTO.Resources.Resource> Put(InsertGeneralResourceContactRequest request)
        {
            return await CreateSimpleResource(ResourceType.GeneralContact, request.Name, request.Initials, request.IgnoreDuplicate, request.Email);
        }

        public async Task<Shared.ServiceModel.DTO.Resources.Resource> Put(InsertTechnicalResource request)
        {
            return await CreateSimpleResource(ResourceType.Technical, request.Name, request.Initials, request.IgnoreDuplicate);
        }

        public async Task<Shared.ServiceModel.DTO.Resources.Resource> Put(InsertMediaBussinessRequest request)
        {
            return await CreateSimpleResource(ResourceType.MediaBusiness, request.Name, request.Initials, request.IgnoreDuplicate);
        }

        public async Task<Shared.ServiceModel.DTO.Resources.Resource> Put(InserOtherResourceRequest request)
        {
            return await CreateSimpleResource(ResourceType.Other, request.Name, request.Initials, request.IgnoreDuplicate);
        }

        public async Task<Shared.ServiceModel.DTO.Resources.Resource> Put(PutSimpleProspectRequest request)
        {
            Shared.ServiceModel.DTO.Resources.Resource prospect = await CreateSimpleResource(ResourceType.Prospect, request.Name, request.Initials, request.IgnoreDuplicate);

            // A pipeline is created only when CreatePipeline is explicitly true. Null and false
            // both skip this step.
            if (request.CreatePipeline.HasValue)
            {
                if (request.CreatePipeline.Value)
                {
                    using (var pipelineService = ResolveService<PipelineService>())
                    {
                        // Sent through the pipeline service's route: its Put handler stands in 064's left-out PipelineService.Create.cs.
                        await pipelineService.ResolveAsync<object>(new PipelineNewRequest
                        {
                            ResourceId = prospect.Id,
                            CompanyId = null,
                            ResponsibleEmployeeId = prospect.ResponsibleResourceId,
                            Title = prospect.Title,
                            ContactResourceId = prospect.PrimaryContactId
                        }, "PUT");
                    }
                }
            }

            // The notification type comes from the stored TypeId, not from the enum passed at
            // creation.
            var createdArgs = new ResourceUpdatedNotification
            {
                Id = prospect.Id,
                ResourceType = (int)prospect.TypeId,
                Type = NotificationType.Update,
            };

            SendToChannel(createdArgs);
            return prospect;
        }

        #endregion

        #region get



        public async Task<string> Get(ResourceGenerateInitialsRequest request)
        {
            // A null or empty name is rejected before cleaning. The check is repeated after
            // cleaning, because a name such as "(.)" becomes empty.
            if (string.IsNullOrEmpty(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldRequired));
            }
            // Punctuation and line breaks are removed before splitting. For example, "Berg, Anna
            // (HR)" becomes "Berg Anna HR", which gives "BAH".
            var chars = new string[] { "@", ",", ".", "\n", "\r", ";", "(", ")" };
            foreach (var c in chars)
            {
                request.Name = request.Name.Replace(c, string.Empty);
            }
            request.Name = request.Name.Trim();
            if (request.Name == "")
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldRequired));
            }

            string initials = "";
            // Split with no arguments splits on whitespace. Repeated spaces produce empty parts,
            // which are skipped, so "Anna  Maria" still gives "AM".
            var initialsPartsOfName = request.Name.Split();
            foreach (string part in initialsPartsOfName)
            {
                if (part.Length == 0)
                {
                    continue;
                }
                initials += part.Substring(0, 1).ToUpper();
            }

            // max char limit for initials field
            if (initials.Length > 90)
            {
                // Truncates to 90 characters. A name with 95 words keeps only the first 90
                // letters.
                initials = initials.Substring(0, 90);
            }

            bool duplicateFound = false;
            var sqlExpression = Db.From<Shared.ServiceModel.DTO.Resources.Resource>();
            sqlExpression.Where(x => x.Initials == initials);
            // The initials count as a duplicate if Unique is set and another resource already uses
            // them. A match on UserLogin also counts when CheckUserLogin is set. Either check
            // alone is enough.
            if (request.Unique == true && await Db.ExistsAsync(sqlExpression))
            {
                duplicateFound = true;
            }

            var existsUserLogin = Db.From<Shared.ServiceModel.DTO.Resources.Resource>();
            existsUserLogin.Where(x => x.UserLogin == initials);
            if (request.CheckUserLogin == true && await Db.ExistsAsync(existsUserLogin))
            {
                duplicateFound = true;
            }
            var conflictingValues = new HashSet<string>();
            // On a duplicate, collects existing values that either equal the initials or start
            // with them followed by the bracketed digit pattern. They are uppercased so they
            // compare with the uppercase initials.
            if (request.Unique == true && duplicateFound)
            {
                sqlExpression = Db.From<Shared.ServiceModel.DTO.Resources.Resource>();
                sqlExpression.Where(x => x.Initials == initials || x.Initials.StartsWith(initials + "[0-9]"));
                sqlExpression.Select(x => x.Initials);
                var initialsFound = await Db.SelectAsync<string>(sqlExpression);
                conflictingValues.UnionWith(initialsFound.ConvertAll(x => x.ToUpper()));
            }
            if (request.CheckUserLogin == true && duplicateFound)
            {
                sqlExpression = Db.From<Shared.ServiceModel.DTO.Resources.Resource>();
                sqlExpression.Where(x => x.UserLogin == initials || x.UserLogin.StartsWith(initials + "[0-9]"));
                sqlExpression.Select(x => x.UserLogin);
                var initialsFound = await Db.SelectAsync<string>(sqlExpression);
                conflictingValues.UnionWith(initialsFound.ConvertAll(x => x.ToUpper()));
            }
            // Tries numbered suffixes starting at 2, because index is incremented before use. If
            // "JD" and "JD2" are taken, the result is "JD3". With no conflicts, the initials are
            // returned unchanged.
            if (conflictingValues.Any())
            {
                string baseInitials = initials;
                int index = 1;
                while (conflictingValues.Contains(initials))
                {
                    ++index;
                    initials = baseInitials + index;
                }
            }
            return initials;
        }

        public async Task<ResourceAddressDTO> Get(ResourceAddressRequest request)
        {
            // Defaults to the current user's own address when no Id is given.
            int id = UserSession.UserId;
            if (request.Id != null && request.Id.HasValue)
            {
                id = request.Id.Value;
            }
            // The access check for the target resource is sent and awaited before the address is
            // read.
            await Get(new ResourceAccessCheckRequest { ResourceId = id });

            return await Db.SingleAsync<ResourceAddressDTO>(x => x.ResourceId == id);
        }

        [RequiredRole("3")]
        public async Task<List<ResourceReferencesVisualization>> Get(ResourceReferencesRequest request)
        {
            var sqlExpression = Db.From<ResourceReferencesVisualization>();
            // Filters by reference type only when a non-empty list is given. A null or empty list
            // returns every type.
            if (request.TypeIds != null && request.TypeIds.Length > 0)
            {
                sqlExpression.Where(x => request.TypeIds.Contains(x.ReferenceType));
            }
            // Sorts by type. Within types below 2 it sorts by reference id; for other types the
            // middle key equals the type and is constant, so those rows fall through to
            // description order.
            sqlExpression.OrderByExpression = "order by RefType, case when RefType < 2 then refid else RefType end, RefDescr";
            return await Db.SelectAsync<ResourceReferencesVisualization>(sqlExpression);
        }


        [RequiredRole("3")]
        public async Task<ResourceReferencesVisualization> Get(ResourceReferenceRequest request)
        {
            var sqlExpression = Db.From<ResourceReferencesVisualization>();
            // Both type and reference id must match. SingleAsync returns a single row for the
            // pair.
            sqlExpression.Where(x => x.ReferenceType == request.TypeId && x.ReferenceId == request.ReferenceId);
            return await Db.SingleAsync<ResourceReferencesVisualization>(sqlExpression);
        }

        [RequiredRole("3")]
        public async Task<List<ResourceProfile>> Get(ResourceProfileLinesRequest request)
        {
            // The access check runs for the resource whose profile lines are requested, before the
            // query.
            await Get(new ResourceAccessCheckRequest { ResourceId = request.Id });
            var sqlExpression = Db.From<ResourceProfile>();
            sqlExpression.Where(x => x.ResourceId == request.Id);
            return await Db.SelectAsync<ResourceProfile>(sqlExpression);
        }

        #endregion

        #region Delete

        [RequiredRole("2")]
        public async Task<bool> Delete(ResourceProfileDeleteRequest request)
        {

            // An unknown profile Id raises InvalidResourceProfileId instead of reaching the
            // delete.
            ResourceProfile profile = await Db.SingleByIdAsync<ResourceProfile>(request.Id);
            if (profile == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvalidResourceProfileId), MessageEnum.InvalidResourceProfileId);
            }

            // Wraps the single request in a one-element array and delegates to the Delete overload
            // that takes an array, returning its result.
            return await Delete(new ResourceProfileDeleteRequest[] { request });
        }


        #endregion

        #endregion
    }
}
