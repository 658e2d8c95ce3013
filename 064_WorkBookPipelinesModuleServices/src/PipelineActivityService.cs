using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.IO;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Compare; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Attribute;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Attribute;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using Attribute = WorkBook.Shared.ServiceModel.DTO.Core.Attribute.Attribute;

namespace WorkBook.Pipelines.Module.Services
{
    /// <inheritdoc />
    [Authenticate]
    internal class PipelineActivityService : WorkBookService
    {
        #region Activities

        /// <summary>
        /// Get a pipeline activity.
        /// </summary>
        /// <param name="request">The request containing the id of the pipeline activity requested.</param>
        /// <returns>The pipeline activity with the requested id.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<PipelineActivity> Get(PipelineActivityRequest request)
        {
            // A null request is rejected before any database work, so the lookups below can assume
            // an id.
            if (request == null) throw new ArgumentNullException(nameof(request));

            PipelineActivity activity = await Db.SingleByIdAsync<PipelineActivity>(request.Id);
            // An unknown id is reported as not found before any access check, so a missing
            // activity and a denied one give different messages.
            if (activity == null) throw new WorkBookMessageException(GetMessage(MessageEnum.PipelineActivityNotFound), MessageEnum.PipelineActivityNotFound);

            // Special access rights check for pipeline access
            if (await Db.ExistsAsync<EmployeeCompany>(x => x.CompanyId == activity.CompanyId && x.EmployeeId == UserSession.UserId && x.AllowPipelineAccess == false))
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccessDenied), MessageEnum.AccessDenied);

            // Customer activities also need a ResourceAccessDTO row with AccessLevel true for the
            // current user. Prospect activities need no such row.
            Resource res = await ResolveAsync<Resource>(new ResourceRequest() { Id = activity.ResourceId });
            if (res.TypeId == ResourceTypeEnum.Customer) {
                if (await Db.SingleAsync<ResourceAccessDTO>(x => x.CustomerId == res.Id && x.ResourceId == UserSession.UserId && x.AccessLevel == true) == null)
                    throw new Exception("You do not have access to this customer");
            }
                
            // Get(PipelineActivityRequest) is the single-activity access gate. The attribute
            // methods and Patch resolve through it so they inherit these same checks.
            return activity;
        }

        /// <summary>
        /// Get a list of pipeline activities based on related activity id's.
        /// </summary>
        /// <param name="requests">List of requests containing activity ids.</param>
        /// <exception cref="ArgumentNullException">If request is null.</exception>
        public async Task<List<PipelineActivity>> Get(PipelineActivityRequest[] requests)
        {
            // An empty array returns an empty list without querying. WBIn is never called with no
            // ids.
            if (requests == null) throw new ArgumentNullException("request");

            if (requests.Length == 0)
                return new List<PipelineActivity>();

            // This runs through the shared filter, so the bulk lookup applies the same customer,
            // company and resource-type access rules as the list query. Its default request has
            // ShowInactive false, so activities on inactive resources are left out even when their
            // ids are asked for.
            var activityExpression = PipelineActivityFilter(new PipelineActivitiesRequest());

            activityExpression.WBIn(x => x.Id, requests.Select(y => y.Id));

            return await Db.WBSelectAsync(activityExpression);

        }

        /// <summary>
        /// Get a list of pipeline activities based on the request.
        /// </summary>
        /// <param name="request">The request containing values to filter the requested list of activities.</param>
        /// <returns>A list of activities based on the the request, if none matches an empty list.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<List<PipelineActivity>> Get(PipelineActivitiesRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // The list query returns only rows that pass every access rule in
            // PipelineActivityFilter. Activities the user cannot see are dropped without an error.
            var activityExpression = PipelineActivityFilter(request);

            return await Db.WBSelectAsync(activityExpression);
        }

        /// <summary>
        /// Post used for getting activity id's instead of the entire PipelineActivity dto
        /// </summary>
        /// <param name="request">The request containing values to filter the requested list of activities.</param>
        /// <returns>A list of activities based on the the request, if none matches an empty list.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<List<int>> Post(PipelineActivityIdsRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // The id request is converted to the list request so both endpoints share one filter.
            // Only properties with matching names carry over.
            var activityExpression = PipelineActivityFilter(request.ConvertTo<PipelineActivitiesRequest>());

            // The projection is applied to the same filtered expression, so the ids come back
            // ordered by resource name like the full list.
            return (await Db.WBSelectAsync<PipelineActivity, int>(activityExpression.Select(x => x.Id))).ToList();
        }

        /// <summary>
        /// Builds the shared query for every activity list. The access joins and conditions are
        /// added first, and the optional filters only narrow the result further.
        /// </summary>
        private SqlExpression<PipelineActivity> PipelineActivityFilter(PipelineActivitiesRequest request)
        {
            var activityExpression = Db.From<PipelineActivity>();
            activityExpression.Join<Resource>((x, y) => x.ResourceId == y.Id);
            // This is a left join so prospect activities, which have no access row, still survive.
            // The next condition only demands AccessLevel true when the resource is a customer.
            activityExpression.LeftJoin<ResourceAccessDTO>((x, y) => x.ResourceId == y.CustomerId && y.ResourceId == UserSession.UserId);
            activityExpression.Where<Resource, ResourceAccessDTO>((x, y) => x.TypeId != ResourceTypeEnum.Customer || y.AccessLevel == true);
            // Activities on any resource type other than customer or prospect never appear in a
            // list.
            activityExpression.Where<Resource>(x => x.TypeId == ResourceTypeEnum.Customer || x.TypeId == ResourceTypeEnum.Prospect);
            if (!request.ShowInactive)
                activityExpression.Where<Resource>(x => x.Active == true);

            // Special access rights check for pipeline access
            activityExpression.LeftJoin<EmployeeCompany>((x, y) => x.CompanyId == y.CompanyId && y.EmployeeId == UserSession.UserId);
            activityExpression.Where<EmployeeCompany>(x => x.AllowPipelineAccess == true || x.CompanyId == null);

            if (request.ResourceId != null && request.ResourceId.Count > 0)
            {
                // ReferenceType chooses which column the ResourceId list filters. Any value other
                // than null, 10 or 2 adds no resource filter at all.
                switch (request.ReferenceType)
                {
                    case null:
                        activityExpression.WBIn(x => x.ResourceId, request.ResourceId);
                        break;
                    case 10:
                        activityExpression.WBIn(x => x.ContactResourceId, request.ResourceId);
                        break;
                    case 2:
                        activityExpression.WBIn(x => x.ResponsibleResourceId, request.ResourceId);
                        break;
                }

            }
            // Each list filter below is skipped when the list is null or empty, so an empty list
            // means "no restriction", not "match nothing".
            if (request.ResponsibleResourceId != null && request.ResponsibleResourceId.Count > 0)
            {
                activityExpression.WBIn(x => x.ResponsibleResourceId, request.ResponsibleResourceId);
            }
            if (request.PipelineActivityTypeId != null && request.PipelineActivityTypeId.Count > 0)
            {
                activityExpression.WBIn(x => x.TypeId, request.PipelineActivityTypeId);
            }
            if (request.PipelineActivityCategoryId != null && request.PipelineActivityCategoryId.Count > 0)
            {
                // The type and category joins are inner joins, so an activity whose type has no
                // category is excluded once a category filter is given.
                activityExpression.Join<PipelineActivityType>((x, y) => x.TypeId == y.Id);
                activityExpression.Join<PipelineActivityType, PipelineActivityCategory>((x, y) => x.PipelineActivityCategoryId == y.Id);
                // The Id in this condition is the category's Id, not the activity's, because of
                // the second type argument.
                activityExpression.WBIn<PipelineActivity, PipelineActivityCategory>(x => x.Id, request.PipelineActivityCategoryId);
            }

            if (request.ResourceGroupIds != null && request.ResourceGroupIds.Count > 0)
            {
                // An activity whose resource is in several of the requested groups joins once per
                // group, so it can be returned more than once.
                activityExpression.Join<ResourceGroupReference>((x, y) => x.ResourceId == y.ResourceId);
                activityExpression.WBIn<PipelineActivity, ResourceGroupReference>(x => x.GroupId, request.ResourceGroupIds);
            }

            if (request.AttributeId != null && request.AttributeId.Count > 0)
            {
                // An activity matching several requested attributes joins once per attribute, so
                // it can be returned more than once.
                activityExpression.Join<PipelineActivityAttribute>((x, y) => x.Id == y.PipelineActivityId);
                activityExpression.WBIn<PipelineActivity, PipelineActivityAttribute>(x => x.AttributeId, request.AttributeId);
            }

            if (request.PipelineId != null && request.PipelineId.Count > 0)
            {
                activityExpression.WBIn(x => x.PipelineId, request.PipelineId);
            }

            if (request.CompanyIds != null && request.CompanyIds.Count > 0)
            {
                activityExpression.WBIn(x => x.CompanyId, request.CompanyIds);
            }

            if (request.Ids != null && request.Ids.Count > 0)
            {
                activityExpression.WBIn(x => x.Id, request.Ids);
            }
            
            if (!String.IsNullOrEmpty(request.Text))
            { 
                // Contains becomes a substring match in SQL.
                activityExpression.Where(x => x.Text.Contains(request.Text));
            }
            if (request.FromDate.HasValue)
            {
                // Both date bounds are inclusive.
                activityExpression.Where(x => x.Date >= request.FromDate);
            }
            if (request.ToDate.HasValue)
            {
                activityExpression.Where(x => x.Date <= request.ToDate);
            }

            if (request.Done.HasValue)
            {
                activityExpression.Where(x => x.Done == request.Done);
            }
            // Results are always sorted by the resource name. Activities are not ordered among
            // themselves within one resource.
            activityExpression.OrderBy<Resource>(x => x.Name);
            return activityExpression;
        }

        /// <summary>
        /// Post is used to update an existing DTO.
        /// </summary>
        /// <param name="request">The DTO with values that should be updated in the database.</param>
        /// <returns>The updated DTO.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<PipelineActivity> Post(PipelineActivity request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // A full DTO is turned into a patch dictionary, so an update by Post goes through the
            // same checks and notifications as Patch.
            return await Patch(new PipelineActivityPatchRequest() { Patch = CreatePatchDictionary(request) });
        }

        /// <summary>
        /// Patch is used to patch a pipeline activity full and bulk.
        /// </summary>
        /// <param name="request">The request contains the DTO and the fields to update.</param>
        /// <returns>The updated DTO.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<PipelineActivity> Patch(PipelineActivityPatchRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // PatchObject loads the stored row as Original and applies the patch to Current.
            // Original is null when the id does not exist.
            IPatchDataObject<PipelineActivity> activity = await this.PatchObject<PipelineActivity>(_userSessionProvider, request.Patch);
            if (activity.Original == null) throw new WorkBookMessageException(GetMessage(MessageEnum.ResourcePipelineNotFound), MessageEnum.ResourcePipelineNotFound);

            // Patch requires a positive AllowPipelineAccess row. This is stricter than Get and
            // Put, which only refuse on an explicit false.
            SqlExpression<EmployeeCompany> employeeCompanyExpression = Db.From<EmployeeCompany>();
            employeeCompanyExpression.Where(x => x.EmployeeId == UserSession.UserId && x.AllowPipelineAccess == true);

            // Access is checked against the stored company, not the patched one. If the activity
            // has no company, the company of its pipeline is used instead.
            int? companyId = activity.Original.CompanyId;
            if (!companyId.HasValue && activity.Original.PipelineId.HasValue)
                companyId = (await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Pipeline.Pipeline>(activity.Original.PipelineId))?.CompanyId;

            // If neither the activity nor its pipeline has a company, any company where the user
            // has pipeline access satisfies the check.
            if (companyId.HasValue)
                employeeCompanyExpression.Where(x => x.CompanyId == companyId);

            // Special access rights check for pipeline access
            if (!await Db.ExistsAsync(employeeCompanyExpression))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccessDenied), MessageEnum.AccessDenied);
            }

            // Set endTime to be 30 min after startTime if wrong values are entered
            activity.Current = ValidatePipelineActivityDateAndTime(activity.Current);

            // The owning resource is fixed after creation. The per-field validators below rely on
            // ResourceId being the stored one.
            if (activity.Changed(x => x.ResourceId))
                throw new Exception("Pipeline activites cannot be moved to another resource");

            // Each validator runs only when its field changed, so stored values that no longer
            // pass validation can still be kept by a patch that leaves them untouched.
            if (activity.Changed(x => x.ResponsibleResourceId))
                await ValidatePipelineActivityResponsible(activity.Current);

            if (activity.Changed(x => x.TypeId))
                await ValidatePipelineActivityType(activity.Current);

            if (activity.Changed(x => x.ContactResourceId))
                await ValidatePipelineActivityContact(activity.Current);

            // Pipeline and company are validated together because each one constrains the other.
            if (activity.Changed(x => x.PipelineId) || activity.Changed(x => x.CompanyId))
                await ValidatePipelineActivityPipelineAndCompany(activity.Current);

            activity.Current.UpdateResourceId = UserSession.UserId;
            activity.Current.UpdateDate = DateTime.Now;
                
            // The change notification is sent only after the update has run.
            await activity.Execute(false);
            
            SendToChannel("PipelineActivityUpdated", new
            {
                PipelineActivityId = activity.Current.Id,
                Action = "Update"
            });

            // Finishing or moving an activity can leave its responsible person with nothing open
            // up to tomorrow. In that case the current user is removed from the
            // upcoming-activities approval conversation.
            if (activity.Changed(x => x.Done) || activity.Changed(x => x.Date)) 
            {
                if (activity.Current.ResponsibleResourceId != null)
                {
                    // This query is the user-filtered list, so only activities visible to the
                    // current user count as still open. The bound is now plus one day.
                    List<PipelineActivity> acitivies = await Get(new PipelineActivitiesRequest()
                    {
                        Done = false,
                        ToDate = DateTime.Now.AddDays(1),
                        ResponsibleResourceId = new List<int>() { activity.Current.ResponsibleResourceId.Value }
                    });

                    if ((acitivies?.Count ?? 0) == 0)
                    {
                        // Get upcoming activity conversation
                        ConversationDTO conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest()
                        {
                            ReferenceId = null,
                            ReferenceType = (int?)ConversationReferenceType.UpcomingActivitiesCrmApproval
                        });

                        if (conversation != null)
                        {
                            // Clients are told before the conversation membership is removed, so
                            // they refresh while the removal request is still running.
                            SendToUser(UserSession.UserId, "ConversationApprovalNotification", conversation.Id);

                            SendToUser(UserSession.UserId, "ApprovalsUpdated", new
                            {
                                PipelineActivityId = activity.Current.Id,
                                Action = "Remove",
                                ConversationId = conversation.Id,
                                ReferenceType = ConversationReferenceType.UpcomingActivitiesCrmApproval
                            });

                            // Remove person affected by approval when there are no open activities within the timespan
                            await ResolveAsync(new RemoveConversationRequest() { ConversationId = conversation.Id, ResourceId = UserSession.UserId }, "POST");
                        }
                    }
                }
            }

            // The result is read back through the access-checked Get, so the caller gets the
            // stored row after patching.
            return await Get(new PipelineActivityRequest() { Id = activity.Current.Id });
        }

        /// <summary>
        /// Insert a new Pipeline Activity into the database using the given DTO.
        /// </summary>
        /// <param name="request">The dto containing the values to be inserted.</param>
        /// <returns>Returns the newly inserted DTO.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<PipelineActivity> Put(PipelineActivity request)
        {
            // Order matters here. The times are fixed first, then each reference is validated, and
            // then the audit fields, default company and access check are applied before the
            // insert.
            if (request == null) throw new ArgumentNullException(nameof(request));

            // Set endTime to be 30 min after startTime if wrong values are entered
            request = ValidatePipelineActivityDateAndTime(request);

            // Unlike Patch, an insert validates every reference, because a new row has no stored
            // values to trust.
            await ValidatePipelineActivityResource(request);
            // This fills ResponsibleResourceId with the current user when it is empty, so the
            // inserted row always has a responsible person.
            await ValidatePipelineActivityResponsible(request);
            await ValidatePipelineActivityType(request);
            await ValidatePipelineActivityContact(request);
            // This validation sees only the company the caller supplied. The session company
            // default is assigned afterwards.
            await ValidatePipelineActivityPipelineAndCompany(request);

            request.UpdateResourceId = UserSession.UserId;
            request.UpdateDate = DateTime.Now;

            // A missing company falls back to the session company before the access check, so the
            // check always has a company to test.
            if (!request.CompanyId.HasValue)
                request.CompanyId = UserSession.CompanyId;

            // Special access rights check for pipeline access
            if (await Db.ExistsAsync<EmployeeCompany>(x => x.CompanyId == request.CompanyId && x.EmployeeId == UserSession.UserId && x.AllowPipelineAccess == false))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PipelineAccessDenied), MessageEnum.PipelineAccessDenied);
            }

            // The second argument makes InsertAsync return the generated identity. It is cast to
            // int for the notification and the read-back.
            int id = (int)await Db.InsertAsync(request, true);
            SendToChannel("PipelineActivityUpdated", new
            {
                PipelineActivityId = id,
                Action = "Insert"
            });

          
            // This read-back uses SingleByIdAsync directly, not the access-checked Get, because
            // access was already checked above.
            return await Db.SingleByIdAsync<PipelineActivity>(id);
        }


        /// <summary>
        /// Validates Date and Time settings of a PipelineActivity
        /// </summary>
        /// <param name="request">The request containing date and time values</param>
        /// <returns>The request with corrected date and time values</returns>
        public PipelineActivity ValidatePipelineActivityDateAndTime(PipelineActivity request)
        {

            SqlParametersValidator.ValidateDateTime((request.Date, nameof(request.Date)), (request.StartTime, nameof(request.StartTime)), (request.EndTime, nameof(request.EndTime)));

            // Set endTime to be 30 min after startTime if wrong values are entered
            if (request.StartTime.HasValue)
            {
                if (request.EndTime.HasValue)
                {
                    // Only the time of day is compared. The dates of StartTime and EndTime are
                    // ignored.
                    if (request.StartTime.Value.TimeOfDay >= request.EndTime.Value.TimeOfDay)
                    {
                        // The end keeps its own date and gets start plus 30 minutes. For example,
                        // start 14:00 with end 13:30 becomes end 14:30. A start of 23:45 wraps to
                        // 00:15 on the same date.
                        request.EndTime = request.EndTime.Value.Date + request.StartTime.Value.AddMinutes(30).TimeOfDay;
                    }
                }
            }

            return request;
        }
        /// <summary>
        /// Validates Resource in a PipelineActivity
        /// </summary>
        /// <param name="request">The request containing ResourceId of the resource</param>
        public async Task ValidatePipelineActivityResource(PipelineActivity request)
        {
            // Valid resource types
            var validResourceTypes = new List<int> { ResourceTypeEnum.Customer, ResourceTypeEnum.Prospect };

            var res = await ResolveAsync<Resource>(new ResourceRequest() { Id = request.ResourceId });
            if (!validResourceTypes.Contains(res.TypeId))
                throw new Exception("Invalid resource type, must be customer or prospect");

            if (res.TypeId == ResourceTypeEnum.Customer)
            {
                // Creating an activity on a customer requires the current user's own access row.
                // Prospects need none.
                if (await Db.SingleAsync<ResourceAccessDTO>(x => x.CustomerId == res.Id && x.ResourceId == UserSession.UserId && x.AccessLevel == true) == null)
                    throw new Exception("You do not have access to this customer");
            }
        }

        /// <summary>
        /// Validates Responsible for a PipelineActivity
        /// </summary>
        /// <param name="request">The request containing ResponsibleResourceId of the resource</param>
        public async Task ValidatePipelineActivityResponsible(PipelineActivity request)
        {
            // This assigns the current user as responsible when none is given. The caller's object
            // is changed, so the default is what gets stored.
            if (!request.ResponsibleResourceId.HasValue)
            {
                request.ResponsibleResourceId = UserSession.UserId;
            }

            var resp = await ResolveAsync<Resource>(new ResourceRequest() { Id = request.ResponsibleResourceId.Value });
            if (resp == null || resp.TypeId != ResourceTypeEnum.Employee)
                throw new Exception("Responsible resource must be an employee");

            var res = await ResolveAsync<Resource>(new ResourceRequest() { Id = request.ResourceId });
            // For customers, the responsible employee must hold an access row for that customer,
            // otherwise they could not see the activity they are responsible for.
            if (res.TypeId == ResourceTypeEnum.Customer)
            {
                // if a new responsible resource is assigned you need access to responsible otherwise it should not be valid
                SqlExpression<ResourceAccessDTO> accessValidation = Db.From<ResourceAccessDTO>();
                accessValidation.Where(x => x.ResourceId == request.ResponsibleResourceId);
                accessValidation.Where(x => x.CustomerId == request.ResourceId);
                accessValidation.Where(x => x.AccessLevel == true);

                if (await Db.SingleAsync(accessValidation) == null)
                    throw new WorkBookMessageException("The new responsible resource does not have access to the pipeline activity resource");

            }
        }

        /// <summary>
        /// Validates PipelineActivityType on a PipelineActivity
        /// </summary>
        /// <param name="request">The request containing PipelineActivityTypeId</param>
        public async Task ValidatePipelineActivityType(PipelineActivity request)
        {
            // The type must exist. The type's Active flag is not checked.
            var pipelineActivityType = await ResolveAsync<PipelineActivityType>(new PipelineActivityTypeRequest() { Id = request.TypeId });
            if (pipelineActivityType == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmptyActivityType), MessageEnum.EmptyActivityType);
            }

        }

        /// <summary>
        /// Validates Contact on a pipeline activity
        /// </summary>
        /// <param name="request">The pipeline activity containing ContactResourceId</param>
        public async Task ValidatePipelineActivityContact(PipelineActivity request)
        {
            // A contact is optional. When one is set, it must be a child resource of the
            // activity's resource.
            if (request.ContactResourceId != null)
            {
                var contactIsValid = await ResolveAsync<Resource>(new ResourceRequest() { Id = (int)request.ContactResourceId });
                if (contactIsValid == null || contactIsValid.ParentResourceId != request.ResourceId)
                    throw new Exception("Contact must belong to the pipeline activity resource");
            }
        }


        /// <summary>
        /// Validates Company and Pipeline on a pipeline activity
        /// </summary>
        /// <param name="request">The pipeline activity containing CompanyId and PipelineId</param>
        public async Task ValidatePipelineActivityPipelineAndCompany(PipelineActivity request)
        {

            // Each reference is checked only when it is set. A null company or null pipeline is
            // accepted.
            if (request.CompanyId != null)
            {
                var company = await ResolveAsync<Company>(new CompanyRequest() { Id = (int)request.CompanyId });
                if (company == null)
                    throw new Exception("Invalid company id");
            }

            if (request.PipelineId != null)
            {
                var pipeline = await ResolveAsync<PipelineVisualization>(new PipelineRequest() { Id = (int)request.PipelineId });
                if (pipeline == null)
                    throw new Exception("Invalid pipeline id");

                // The pipeline must belong to the same resource as the activity.
                if (pipeline.ResourceId != request.ResourceId)
                    throw new WorkBookMessageException("Pipeline must belong to the pipeline activity resource");

                // The companies must match only when the activity has a company of its own.
                if (request.CompanyId != null && pipeline.CompanyId != request.CompanyId)
                    throw new WorkBookMessageException("Pipeline and activity must belong to same company");
            }


        }


        /// <summary>
        /// Delete a PipelineActivity from the database.
        /// </summary>
        /// <param name="request">The request containing the pipeline activity id to be deleted.</param>
        /// <returns>Return true if the pipeline activity was deletet or else a exception.</returns>
        /// <exception cref="WorkBookMessageException">If the pipeline activity does not exist or is done.</exception>
        [RequiredRole("2")]
        public async Task<bool> Delete(PipelineActivityDeleteRequest request)
        {
            PipelineActivity activity = await Db.SingleByIdAsync<PipelineActivity>(request.Id);
            if (activity == null) throw new WorkBookMessageException(GetMessage(MessageEnum.PipelineActivitySelectFail));

            if (activity.Done) throw new WorkBookMessageException(GetMessage(MessageEnum.PipelineActivityDoneDeleteFail));

            // The attribute rows are removed before the activity inside one transaction, so a
            // failure leaves both in place.
            await CreateTransactionAsync(async () => {
                await Db.DeleteAsync<PipelineActivityAttribute>(x => x.PipelineActivityId == activity.Id);
                await Db.DeleteByIdAsync<PipelineActivity>(activity.Id);
            });

            // The notification is sent only after the transaction has finished.
            SendToChannel("PipelineActivityUpdated", new
            {
                PipelineActivityId = request.Id,
                Action = "Delete"
            });

            return true;
        }

        #endregion

        #region ActivityTypes
        /// <summary>
        /// Get pipeline actity type based on the passed value.
        /// </summary>
        /// <param name="request">Containing one parameter id as the id of the pipeline activity type dto.</param>
        /// <returns>Returns the pipeline activity type if existing based on the id, else null.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<PipelineActivityType> Get(PipelineActivityTypeRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            return await Db.SingleByIdAsync<PipelineActivityType>(request.Id);
        }

        /// <summary>
        /// Return a list of pipeline activity types.
        /// </summary>
        /// <param name="request">Containing no parameters.</param>
        /// <returns>A non-null list of pipeline activity types, with all pipeline activity types existing in the database.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<List<PipelineActivityType>> Get(PipelineActivityTypesRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            SqlExpression<PipelineActivityType> activityTypeExpression = Db.From<PipelineActivityType>();
            return await Db.SelectAsync(activityTypeExpression);
        }

        /// <summary>
        /// Get a list of pipelineActivityTypes based on a list of pipelineActivityType id's
        /// </summary>
        /// <param name="request">List of pipelineActivityTypeRequests</param>
        /// <returns>A list of pipelineActivityTypes</returns>
        public async Task<List<PipelineActivityType>> Get(PipelineActivityTypeRequest[] request)
        {
            // Returns only the ids that exist, so the result can be shorter than the request.
            return await Db.WBSelectByIdsAsync<PipelineActivityType>(request.Select(x => x.Id));
        }

        /// <summary>
        /// Update a pipeline activity type.
        /// </summary>
        /// <param name="request">Request containing the entire DTO and fields to update.</param>
        /// <returns>The updated pipeline activity type DTO.</returns>
        /// <exception cref="WorkBookMessageException">Status code: 65436, the field Name cannot be empty/null.</exception>
        /// <example>
        /// Request to update pipelineActivityType with Id to 9 and Name to 'New Name'
        /// return await ResolveAsync{PipelineActivityType}(new {@PipelineActivityTypes = new { Name = "New Name" }, "PATCH");
        /// </example>
        public async Task<PipelineActivityType> Patch(PipelineActivityTypesPatchRequest request)
        {
            IPatchDataObject<PipelineActivityType> patchObject = await this.PatchObject<PipelineActivityType>(_userSessionProvider, request.Patch);
            // Name is checked only when the patch changes it, so an empty name already stored is
            // left alone.
            if (patchObject.Changed(x => x.Name) && string.IsNullOrEmpty(patchObject.Current.Name))
                throw new WorkBookMessageException(GetMessage(MessageEnum.FieldCannotBeEmpty).Replace("{0}", "Name"), MessageEnum.FieldCannotBeEmpty);

            return await patchObject.Execute();
        }

        /// <summary>
        /// Insert a new pipeline activity type to the database.
        /// </summary>
        /// <param name="request">Request containing the name of the pipeline activity type.</param>
        /// <returns>Returns the complete pipeline activity type including tho newly generated Id.</returns>
        /// <exception cref="WorkBookMessageException">If a pipeline activity type with a name of 199 or more chars is entered.</exception>
        /// <example>
        /// Request to add a pipelineActivityType
        /// await ResolveAsync{PipelineActivityType}(new PipelineActivityTypesRequest() { }, "PUT");
        /// </example>
        public async Task<PipelineActivityType> Put(PipelineActivityTypesPutRequest request)
        {
            // A blank name becomes the literal "<New>". A given name must be under 199 characters,
            // so 198 is the longest accepted.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                request.Name = "<New>";
            }
            else
            {
                if (request.Name.Length >= 199) throw new WorkBookMessageException("Entered name was too long.");
            }

            PipelineActivityType activityType = new PipelineActivityType()
            {
                Name = request.Name,
                Active = true,
                PipelineActivityCategoryId = request.PipelineActivityCategoryId
            };

            // The new id is read back so the caller gets database defaults along with it.
            long id = await Db.InsertAsync(activityType, true);
            return await Db.SingleByIdAsync<PipelineActivityType>(id);
        }

        /// <summary>
        /// Delete a pipeline activity type from the database.
        /// </summary>
        /// <param name="request">Request containing the id and the replacement id.</param>
        /// <returns>Return true if succesfull</returns>
        public async Task<bool> Delete(PipelineActivityTypeDeleteRequest request)
        {
            // Special custom dynamic method, using query parameters. 
            using (IDbCommand cmd = Db.SqlProc("ResourceActivityTypeReplace", new
            {
                workBookUserId = UserSession.UserId,
                oldPipelineActivityTypeId = request.Id,
                newPipelineActivityTypeId = request.ReplacementId
            }))
            {
                await cmd.ExecuteNonQueryAsync();
            }
            return true;
        }
        #endregion

        #region ActivityCategories
        /// <summary>
        /// Get a pipeline activity category based on the provided request.
        /// </summary>
        /// <param name="request">The request containing the requested pipeline activity category id.</param>
        /// <returns>Return a pipeline activity category if existing based on the id, else null.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<PipelineActivityCategory> Get(PipelineActivityCategoryRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            return await Db.SingleByIdAsync<PipelineActivityCategory>(request.Id);
        }

        /// <summary>
        /// Get a list of pipeline activity category dto's based on the request.
        /// </summary>
        /// <param name="request">Containing no parameters.</param>
        /// <returns>A non-null list of pipeline activity categories.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<List<PipelineActivityCategory>> Get(PipelineActivityCategoriesRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            SqlExpression<PipelineActivityCategory> actCatExpression = Db.From<PipelineActivityCategory>();
            return await Db.SelectAsync(actCatExpression);
        }

        /// <summary>
        /// Patch a pipelineActivityCategory with the provided information.
        /// </summary>
        /// <param name="request">The request containing the pipelineActivityCategoryDTO and the fields to update.</param>
        /// <returns>The updated PipelineActivityCategory.</returns>
        public async Task<PipelineActivityCategory> Patch(PipelineActivityCategoryPatchRequest request)
        {
            return await (await this.PatchObject<PipelineActivityCategory>(_userSessionProvider, request.Patch)).Execute();
        }

        /// <summary>
        /// Insert a new pipelineActivityCategory to the database.
        /// </summary>
        /// <param name="request">The request containing the name of the pipelineActivityCategory to be inserted.</param>
        /// <returns>The newly inserted PipelineActivityCategory.</returns>
        /// <exception cref="WorkBookMessageException">Status code: 65005, if the pipelineActivityCategory name is 199 chars or longer.</exception>
        public async Task<PipelineActivityCategory> Put(PipelineActivityCategoryPutRequest request)
        {
            // This uses the same naming rule as activity types: a blank name becomes "<New>", and
            // 199 or more characters is rejected.
            if (string.IsNullOrWhiteSpace(request.Name))
            {
                request.Name = "<New>";
            }
            else
            {
                if (request.Name.Length >= 199) throw new WorkBookMessageException(GetMessage(MessageEnum.NameIsTooLong, (int)MessageEnum.NameIsTooLong)
                        .Replace("¤T1¤", request.Name).Replace("¤T2¤", "199"));
            }


            PipelineActivityCategory activityCategory = new PipelineActivityCategory()
            {
                Name = request.Name,
            };

            int id = (int)await Db.InsertAsync(activityCategory, true);
            return await Get(new PipelineActivityCategoryRequest() { Id = id });

        }

        /// <summary>
        /// Delete a pipeline activity category from the database.
        /// </summary>
        /// <param name="request">The request containing the id of the pipeline activity category and the param DeleteIfUsed which can be set to true if it should
        /// be deleted even if it is used by any pipline activity type. If set to false it will throw a exception if it is used by any pipeline activity type.</param>
        /// <returns>Return true which indicate that it was deleted, else a statuscode containing why it did not get deleted</returns>
        /// <exception cref="WorkBookMessageException">If the category is used by a pipeline activity type and DeleteIfUsed is false.</exception>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<bool> Delete(PipelineActivityCategoryDeleteRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // If the delete should not happen if used in any pipeline activity type it will return a status code error.
            if (!request.DeleteIfUsed)
            {
                if (await Db.ExistsAsync<PipelineActivityType>(x => x.PipelineActivityCategoryId == request.Id))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ExistsActivityType), MessageEnum.ExistsActivityType);
                }
            }

            // This delete is not checked for an effect, so an unknown id still returns true.
            await Db.DeleteAsync<PipelineActivityCategory>(x => x.Id == request.Id);

            return true;
        }
        #endregion


        #region ActivityAttributes


        /// <summary>
        /// Get a pipeline activity attribute mapping based on the id's provided in request.
        /// </summary>
        /// <param name="request">The request containing the pipeline activity id and the pipeline activty attribute id.</param>
        /// <returns>Return the mapping if it exists and belongs to the pipeline activity, else an exception.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<PipelineActivityAttribute> Get(PipelineActivityAttributeRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            var pipelineActivityAttribute = await Db.SingleByIdAsync<PipelineActivityAttribute>(request.Id);
            if (pipelineActivityAttribute == null)
            {
                throw new Exception("Pipeline activity attribute the specified id does not exist");
            }
            // This will throw an exception if trying to get an attribute that belongs to an activity the user does not have access.
            await ResolveAsync(new PipelineActivityRequest() { Id = pipelineActivityAttribute.PipelineActivityId });
            if (pipelineActivityAttribute.PipelineActivityId != request.PipelineActivityId)
            {
                throw new Exception("This attribute does not belong to the specified pipeline activity id");
            }

            return pipelineActivityAttribute;
        }

        /// <summary>
        /// Get a list of mappings for a specific pipeline activity.
        /// </summary>
        /// <param name="request">The request containing pipeline activity id.</param>
        /// <returns>A non-null list of attributes for a specific pipeline activity.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<List<PipelineActivityAttribute>> Get(PipelineActivityAttributesRequest request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            await ResolveAsync(new PipelineActivityRequest() { Id = request.PipelineActivityId }); // This will throw an exception if trying to get attributes for activity the user does not have access.

            SqlExpression<PipelineActivityAttribute> activityAttributeExp = Db.From<PipelineActivityAttribute>();
            activityAttributeExp.Where(x => x.PipelineActivityId == request.PipelineActivityId);

            return await Db.SelectAsync(activityAttributeExp);
        }

        /// <summary>
        /// Put a new Pipeline activity attribute mapping into the database using the given DTO.
        /// </summary>
        /// <param name="request">The dto containing values to be inserted.</param>
        /// <returns>Return the newly created mapping.</returns>
        public async Task<PipelineActivityAttribute> Put(PipelineActivityAttribute request)
        {
            await ResolveAsync<PipelineActivity>(new PipelineActivityRequest() { Id = request.PipelineActivityId }); // Finds the activity with the id and throws an error if there's no access.
            Attribute attribute = await ResolveAsync<Attribute>(new AttributeRequest() { Id = request.AttributeId });

            SqlExpression<PipelineActivityAttribute> attributeExpression = Db.From<PipelineActivityAttribute>();
            attributeExpression.Where(x => x.AttributeId == request.AttributeId && x.PipelineActivityId == request.PipelineActivityId);
            if (await Db.ExistsAsync(attributeExpression)) throw new WorkBookServerException("A record with this combination already exists.");

            await checkAttributeValidity(request, attribute);
            // Validation runs on the given value. A null or empty value is then replaced by the
            // attribute's default, which is stored without being validated.
            if (request.Value.IsNullOrEmpty()) request.Value = attribute.DefaultValue;

            long id = await Db.InsertAsync(request, true);
            return await Db.SingleByIdAsync<PipelineActivityAttribute>(id);
        }

        /// <summary>
        /// Post a pipeline activity attribute mapping to update.
        /// </summary>
        /// <param name="request">The dto containing both values that generates unique constraint but also the value that has been updated.</param>
        /// <returns>Return the updated dto.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<PipelineActivityAttribute> Post(PipelineActivityAttribute request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));
            await ResolveAsync<PipelineActivity>(new PipelineActivityRequest() { Id = request.PipelineActivityId }); // Finds the activity with the id and throws an error if there's no access.
            Attribute attribute = await ResolveAsync<Attribute>(new AttributeRequest() { Id = request.AttributeId });

            if (attribute == null)
            {
                throw new Exception("Invalid attribute id");
            }

            await checkAttributeValidity(request, attribute);

            // A missing Id falls back to the unique pair of attribute and activity, which the
            // insert keeps unique.
            PipelineActivityAttribute pipelineActivityAttribute = await Db.SingleByIdAsync<PipelineActivityAttribute>(request.Id);
            if (pipelineActivityAttribute == null)
            {
                // in case the id is null but for some reason the AttributeId and PipelineActivityId are set.
                // get the object and then set the id
                SqlExpression<PipelineActivityAttribute> attributeExpression = Db.From<PipelineActivityAttribute>();
                attributeExpression.Where(x => x.AttributeId == request.AttributeId && x.PipelineActivityId == request.PipelineActivityId);
                pipelineActivityAttribute = await Db.SingleAsync(attributeExpression);

                if (pipelineActivityAttribute == null)
                    throw new WorkBookServerException("Invalid Ids provided");
            }
            if (pipelineActivityAttribute.PipelineActivityId != request.PipelineActivityId)
                throw new Exception("Pipeline activity attributes cannot be moved from one activity to another");
            if (pipelineActivityAttribute.AttributeId != request.AttributeId)
                throw new Exception("Pipeline activity attributes cannot have their attribute id changed");

            // Only Value is updated. The activity and attribute links stay as stored.
            pipelineActivityAttribute.Value = request.Value;
            await Db.UpdateAsync(pipelineActivityAttribute);

            return await Db.SingleByIdAsync<PipelineActivityAttribute>(pipelineActivityAttribute.Id);
        }

        /// <summary>
        /// Delete a specific Pipeline activity attribute mapping.
        /// </summary>
        /// <param name="request">The request containing both id's (Attribute and Pipeline activity) to identify which one to delete.</param>
        /// <returns>Return true if it was succesfully deleted.</returns>
        /// <exception cref="ArgumentNullException">If request parameter is null.</exception>
        public async Task<bool> Delete(PipelineActivityAttribute request)
        {
            if (request == null) throw new ArgumentNullException(nameof(request));

            // Resolving through the access-checked Get enforces access and ownership before
            // deleting.
            PipelineActivityAttribute pipelineActivityAttribute = await ResolveAsync<PipelineActivityAttribute>(new PipelineActivityAttributeRequest() { Id = request.Id, PipelineActivityId = request.PipelineActivityId });
            await Db.DeleteAsync(pipelineActivityAttribute);

            return true;
        }

        /// <summary>
        /// Checks that a non-null value parses as the attribute's data type, using the invariant
        /// culture. A null value and unknown types pass. It either throws or returns true.
        /// </summary>
        private async Task<bool> checkAttributeValidity(PipelineActivityAttribute attribute, Attribute baseAttribute)
        {
            if (attribute.Value != null)
            {
                switch (baseAttribute.DataType)
                {
                    // Text
                    case (int)DataType.LetterSequence:
                        break;
                    // Whole number
                    case (int)DataType.WholeNumber:
                        int inputInt = 0;
                        // NumberStyles.None accepts digits only, so "-5", "+5" and " 5" are
                        // rejected, as is an empty string.
                        if (!int.TryParse(attribute.Value, NumberStyles.None, CultureInfo.InvariantCulture, out inputInt))
                        {
                            throw new Exception("Input value is not a valid integer");
                        }
                        break;
                    // Decimal number
                    case (int)DataType.DecimalNumber:
                        decimal inputDec = 0;
                        // NumberStyles.Number allows a sign, a "." decimal point and "," group
                        // separators. For example, "-1,234.5" is accepted and "1,5" parses as 15.
                        if (!decimal.TryParse(attribute.Value, NumberStyles.Number, CultureInfo.InvariantCulture, out inputDec))
                        {
                            throw new Exception("Input value is not a valid decimal");
                        }
                        break;
                    // Date
                    case (int)DataType.Date:
                        DateTime inputDate = DateTime.Now;
                        if (!DateTime.TryParse(attribute.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out inputDate))
                        {
                            throw new Exception("Input value is not a valid date");
                        }
                        break;
                    // Time
                    case (int)DataType.Time:
                        DateTime inputTime = DateTime.Now;
                        // Times are parsed as full DateTime values, so a date string also passes
                        // here.
                        if (!DateTime.TryParse(attribute.Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out inputTime))
                        {
                            throw new Exception("Input value is not a valid time");
                        }
                        break;
                    // Attribute detail
                    case (int)DataType.AttributeDetail:
                        int inputAttDetail = 0;
                        // The value must be a digits-only id of an AttributeDetail that exists.
                        // Whether that detail belongs to this attribute is not checked.
                        if (!int.TryParse(attribute.Value, NumberStyles.None, CultureInfo.InvariantCulture, out inputAttDetail))
                        {
                            throw new Exception("Input value is not a valid attribute detail");
                        }
                        AttributeDetail atDetail = await ResolveAsync<AttributeDetail>(new AttributeDetailRequest() { Id = inputAttDetail });
                        if (atDetail == null)
                        {
                            throw new Exception("Input value is not a valid attribute detail");
                        }
                        break;
                    case (int)DataType.Bool:
                        bool inputBool = false;
                        // bool.TryParse accepts "true" or "false" in any case, ignoring
                        // surrounding whitespace. "1" and "0" are rejected.
                        if (!bool.TryParse(attribute.Value, out inputBool))
                        {
                            throw new Exception("Input value is not a valid bool");
                        }
                        break;
                    default:
                        break;
                }
            }
            return true;
        }
#endregion


    }

}
