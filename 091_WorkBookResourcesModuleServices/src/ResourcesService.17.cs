/*
 * Request handlers on the resources service for teams, contact access settings, profile data,
 * related companies and contacts, and an internal resource patch. Read handlers mostly build
 * OrmLite queries over Resource and joined tables and map rows to DTOs, often by column position.
 * Several handlers call Get(ResourceAccessCheckRequest) before reading or writing. Write handlers
 * run their database changes inside CreateTransactionAsync and send socket notifications only
 * after that call returns, so listeners learn of a change only once every step has run.
 */
using ImageMagick;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Verbs; (namespace held by no part)
using WorkBook.Resources.BusinessModel;
using WorkBook.Resources.DataAccess;
// using WorkBook.Resources.DataAccess.Providers; (namespace held by no part)
// using WorkBook.Resources.DataAccess.Providers.SLA; (namespace held by no part)
using WorkBook.Resources.Logic;
// using WorkBook.Shared.ConstDataManager; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Helpers;
// using WorkBook.Shared.DataAccess.Utility.QueryExtension; (namespace held by no part)
// using WorkBook.Shared.DomainLogic.Providers.Comment; (namespace held by no part)
// using WorkBook.Shared.Logging; (namespace held by no part)
using WorkBook.Shared.Media;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Core.ApplicationData; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Core.Documents; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.InterestCode;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.Core.DataAccessProviderOperations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources.Visualization;
// using WorkBook.Shared.ServiceModel.ResourceRequests.Resources.Visualization; (namespace held by no part)
// using WorkBook.Shared.SocketEngine; (namespace held by no part)
using PatchResources = WorkBook.Shared.ServiceModel.Requests.Resources.PatchResources;
using ResourceTeamUtility = WorkBook.Shared.ServiceModel.ResourceTeamUtility;

namespace WorkBook.Resources.Module.Services
{
    [RequiredPermission]
    public partial class ResourcesService : WorkBookService
    {
        /// <summary>
        /// Deletes a resource team with its forecast parameters, planning teams and their scrum
        /// sprints, and returns false when no team has the id. A team with StandardFlag set is
        /// refused with a validation message. All deletes run in one transaction, so a failure part
        /// way leaves no partial cascade. Notifications go out afterwards.
        /// </summary>
        public async Task<bool> Any(ResourceTeamDeleteRequest request)
        {
            var team = await this.Db.SingleAsync(this.Db.From<ResourceTeam>().Where(x => x.Id == request.Id)).ConfigureAwait(false);

            if (team == null)
                return false;

            if (team.StandardFlag == true)
                throw new WorkBookMessageException(this.Db.GetMessage(MessageEnum.ValidationCannotDeleteObject), MessageEnum.ValidationCannotDeleteObject);

            // These lists are filled inside the transaction and read after it, to decide which
            // channels get a message.
            var allMembers = new List<int>();
            var scrumSprintsUpdated = new List<int>();

            await CreateTransactionAsync(async () =>
            {
                // Member rows are only read here; their ids serve to decide whether the member
                // channel is notified.
                var members = await Db.SelectParamAsync<ResourceTeamMember>(x => x.ResourceTeamId == team.Id).ConfigureAwait(false);
                allMembers.AddRange(members.Select(x => x.Id));

                var parameters = await Db.SelectParamAsync<ForecastParameter>(x => x.ResourceTeamId == team.Id).ConfigureAwait(false);
                foreach (var parameter in parameters)
                    await Db.DeleteByIdAsync<ForecastParameter>(parameter.Id).ConfigureAwait(false);

                var planningTeams = await Db.SelectParamAsync<PlanningTeam>(x => x.ResourceTeamId == team.Id).ConfigureAwait(false);
                foreach (var pt in planningTeams)
                {
                    // Each planning team's sprints are deleted before the planning team itself, so
                    // no sprint row is left referring to a removed planning team.
                    var sprints = await Db.SelectParamAsync<ScrumSprint>(x => x.PlanningTeamId == pt.Id).ConfigureAwait(false);
                    scrumSprintsUpdated.AddRange(sprints.Select(x => x.Id));
                    foreach (var sprint in sprints)
                        await Db.DeleteByIdAsync<ScrumSprint>(sprint.Id).ConfigureAwait(false);
                    await Db.DeleteByIdAsync<PlanningTeam>(pt.Id).ConfigureAwait(false);
                }

                await Db.DeleteByIdAsync<ResourceTeam>(team.Id).ConfigureAwait(false);
            }).ConfigureAwait(false);

            // The member message carries the team id, not member ids. The sprint message carries
            // one entry per deleted sprint; sprints 4 and 7 give
            // [{Id=4,Action="Update"},{Id=7,Action="Update"}].
            SendToChannel("ResourceTeamUpdated", new { Id = team.Id, Action = "Delete" });
            if (allMembers.Any())
                SendToChannel("ResourceTeamMemberUpdated", new { Id = team.Id, Action = "Delete" });
            if (scrumSprintsUpdated.Any())
                SendToChannel("ScrumSprintUpdated", scrumSprintsUpdated.Select(x => new { Id = x, Action = "Update" }));

            return true;
        }

        /// <summary>
        /// Lists active person resources with non-standard contacts, marking for each whether an
        /// access row exists for the given resource and customer pair. Both given ids go through
        /// the access check before the query runs.
        /// </summary>
        public async Task<IEnumerable<ContactCustomerAccessSettingVisualization>> Get(ContactCustomersAccessSettingVisualizationRequest request)
        {
            int? resourceId = null;
            int? customerId = null;
            if (request.ResourceId != null)
            {
                resourceId = request.ResourceId;
                await Get(new ResourceAccessCheckRequest { ResourceId = request.ResourceId.Value }).ConfigureAwait(false);
            }

            if (request.CustomerId != null)
            {
                customerId = request.CustomerId;
                // The customer id is checked through the same resource access request as the
                // resource id.
                await Get(new ResourceAccessCheckRequest { ResourceId = request.CustomerId.Value }).ConfigureAwait(false);
            }

            // The left join on ContactCustomerAccess matches on the request pair rather than on
            // the listed row, and the last Where keeps rows that match the pair or have no access
            // row, since the left join leaves CustomerId null then.
            var query = Db.From<Resource>()
                .Join<Contact>((resource, contact) => resource.Id == contact.ResourceId && resource.ResourceType == "Pers" && contact.StandardFlag == false)
                .LeftJoin<ContactCustomerAccess>((resource, access) => access.ResourceId == resourceId && access.CustomerId == customerId)
                .LeftJoin<Contact, WorkBook.Shared.ServiceModel.DTO.Core.Company>((contact, company) => contact.CompanyId == company.Id)
                .LeftJoin<Resource, Resource>((resource, team) => resource.Id == team.Id)
                .Where<Resource, Contact>((resource, contact) => resource.ResourceType == "Pers" && resource.InActiveFlag == false && contact.StandardFlag == false)
                .OrderBy(resource => resource.Id)
                .Where<ContactCustomerAccess>(x => (x.ResourceId == request.ResourceId && x.CustomerId == request.CustomerId) || x.CustomerId == null);

            // Unless ShowFired is set, resources whose SLA is Fired or OutForElimination are left
            // out.
            if (!request.ShowFired)
                query.Where((x) => x.SLA != SLAType.Fired && x.SLA != SLAType.OutForElimination);

            var accessList = await Db.SelectAsync(query, reader =>
            {
                // Columns are read by position, so the mapping depends on the column order the
                // joined query produces. A null in column 6 counts as true, and IsAccessGiven is
                // true only when column 5 is not null.
                var data =
                    new ContactCustomerAccessSettingVisualization()
                    {
                        Id = reader.GetInt32(0),
                        Code = reader.GetString(1),
                        Name = reader.GetString(2),
                        CompanyName = reader.GetString(3),
                        SLA = ((SLAType)reader.GetInt32(4)).GetAttributeValue<FormatAttribute>()?.Format ?? string.Empty,
                        CreateJobMessageMustBeAccepted = reader.IsDBNull(6) || reader.GetBoolean(6),
                        CostCenterId = reader.IsDBNull(8) ? (int?)null : reader.GetInt32(8),
                        CostCenterName = reader.IsDBNull(9) ? string.Empty : reader.GetString(9),
                        CreateJobDefaultCompanyId = reader.IsDBNull(10) ? (int?)null : reader.GetInt32(10),
                        CreateJobDefaultCompanyName = reader.IsDBNull(11) ? string.Empty : reader.GetString(11),
                        CreateJobDefaultSeverityId = reader.IsDBNull(12) ? (int?)null : reader.GetInt32(12),
                        CreateJobDefaultSeverityName = reader.IsDBNull(13) ? string.Empty : reader.GetString(13),
                        IsAccessGiven = !reader.IsDBNull(5)
                    };
                return data;
            }).ConfigureAwait(false);

            return accessList;
        }

        /// <summary>
        /// Returns distinct ids of active person resources that hold any interest the report users
        /// are interested in. Only ApplicationsConstants.ReportIds.AnyReports is handled; any other
        /// value throws NotImplementedException.
        /// </summary>
        public async Task<List<int>> Get(ResourceIdsFromInterestsRequest request)
        {
            var query = Db.From<Resource>().Where(x => x.InActiveFlag == false && x.ResourceType == nameof(ResourceType.Pers));

            if (request.ReportIds != ApplicationsConstants.ReportIds.AnyReports)
                throw new NotImplementedException("This functionality is supported only for 'AnyReports'.");

            var interests = await Db.GetReportUsersInterestsAsync().ConfigureAwait(false);
            // With no interests the method returns an empty list without querying resources.
            if (!interests.Any())
                return new List<int>();

            // The join brings in ResourceInterest so the INTERESTID column used below is
            // available. Interests 3 and 8 give the filter INTERESTID IN (3,8).
            query.Join<ResourceInterest>();

            // The interest ids are concatenated straight into the SQL text. The empty case returns
            // above, so the IN list always has at least one id.
            query.UnsafeWhere($"INTERESTID IN ({interests.Select(x => x.InterestId).Join(",")})");

            var result = await Db.ColumnDistinctAsync<int>(query);
            return result;
        }

        /// <summary>
        /// Returns profile data rows for one resource, or null rather than an empty list when the
        /// access check fails. A null ResourceId is checked as 0.
        /// </summary>
        public async Task<List<ResourceProfileDataVisualization>> Get(ResourceProfileDatasRequest request)
        {
            if (!await Get(new ResourceAccessCheckRequest() { ResourceId = request.ResourceId.GetValueOrDefault() }))
                return null;

            var query = Db.From<Resource>()
                .Join<ResourceProfileData>((resource, data) => resource.Id == data.ResourceId)
                .Where((resource) => resource.Id == request.ResourceId);

            // TrackingType is compared as its enum name string. The location filter is added only
            // for ids above zero, so a location id that is zero or absent returns every location.
            if (request.TrackingType != null) query.Where(x => x.TrackingType == request.TrackingType.ToString());
            if (request.TrackingLocationId > 0) query.And<ResourceProfileData>(x => x.TrackingLocationId == request.TrackingLocationId);

            var data = await Db.SelectAsync<ResourceProfileDataVisualization>(query);

            return data;
        }

        /// <summary>
        /// Loads one profile data row by its own id, joined to its tracking location, so a row
        /// without a matching location is not found. The access check runs after the load because
        /// the resource id is only known from the row; null is returned either when nothing is
        /// found or when access is denied.
        /// </summary>
        public async Task<ResourceProfileDataVisualization> Get(ResourceProfileDataRequest request)
        {
            var query = Db
                .From<Resource>()
                .Join<ResourceProfileData>((resource, profileData) => resource.Id == profileData.ResourceId)
                .Join<ResourceProfileData, ResourceProfileDataTrackingLocation>((data, location) => data.TrackingLocationId == location.Id);

            query.Where<ResourceProfileData>(x => x.Id == request.Id);

            var data = await Db.SingleAsync<ResourceProfileDataVisualization>(query);

            if (data == null) return null;

            if (!await Get(new ResourceAccessCheckRequest() { ResourceId = data.ResourceId.GetValueOrDefault() }))
                return null;

            return data;
        }

        /// <summary>
        /// Sets the default company and severity for a resource and customer pair. One existing row
        /// is updated, none causes an insert, and more than one throws. Returns false without
        /// writing when the access check fails.
        /// </summary>
        public async Task<bool> Get(ContactCustomerDefaultDataRequest request)
        {
            if (!await Get(new ResourceAccessCheckRequest { ResourceId = request.ResourceId.GetValueOrDefault() }).ConfigureAwait(false))
                return false;

            var customerQuery = Db.From<ContactCustomerAccess>().Where(x => x.CustomerId == request.CustomerId && x.ResourceId == request.ResourceId).Select(x => x.Id);

            var count = await Db.CountAsync(customerQuery);

            if (count == 1)
            {
                // UpdateOnlyAsync writes only the two default fields, leaving other columns of the
                // access row untouched.
                await Db.UpdateOnlyAsync<ContactCustomerAccess>(() => new ContactCustomerAccess
                {
                    CreateJobDefaultCompanyId = request.CreateJobDefaultCompanyId,
                    CreateJobDefaultSeverityId = request.CreateJobDefaultSeverityId
                }, where: x => x.CustomerId == request.CustomerId && x.ResourceId == request.ResourceId).ConfigureAwait(false);
                return true;
            }

            if (count == 0)
            {
                await Db.InsertAsync(new ContactCustomerAccess
                {
                    CustomerId = request.CustomerId,
                    ResourceId = request.ResourceId,
                    CreateJobDefaultCompanyId = request.CreateJobDefaultCompanyId,
                    CreateJobDefaultSeverityId = request.CreateJobDefaultSeverityId
                }).ConfigureAwait(false);
                return true;
            }

            throw new Exception("More than one contact customer access");
        }

        /// <summary>
        /// Returns the companies and customers linked to a resource as id and name pairs, read
        /// inside one snapshot so all queries see the same data.
        /// </summary>
        public async Task<List<ResourceSimpleDTO>> Get(ResourceSimpleRequest request)
        {
            await this.Get(new ResourceAccessCheckRequest { ResourceId = request.ResourceId }).ConfigureAwait(false);

            var resources = new List<ResourceSimpleDTO>();
            await CreateSnapshot(async () =>
            {
                var resource = await this.Db.SingleAsync(this.Db.From<Resource>().Where(x => x.Id == request.ResourceId)).ConfigureAwait(false);
                var companies = new List<ResourceSimpleDTO>();

                // Only person resources contribute companies; columns 9 and 10 are the company id
                // and name from the joined Company table.
                if (resource.ResourceType == ResourceType.Pers.ToString())
                {
                    var query = this.Db.From<Resource>()
                        .Join<Contact>()
                        .Join<Contact, WorkBook.Shared.ServiceModel.DTO.Core.Company>()
                        .Where(x => x.Id == request.ResourceId);

                    if (request.IncludeCompanies)
                    {
                        var modelCompanies = await this.Db.SelectAsync(query, reader => new ResourceSimpleDTO
                        {
                            Id = reader.GetInt32(9),
                            Name = reader.GetString(10)
                        }).ConfigureAwait(false);

                        companies.AddRange(modelCompanies);
                    }
                }

                var customerIds = new List<int>();

                // Accessible customer ids are fetched only when filtering is asked for and a user
                // id is given; otherwise the list stays empty.
                if (request.FilterCustomers && request.UserId != null)
                    customerIds = await this.GetAccessableCustomerIdsAsync(request.UserId.Value).ConfigureAwait(false);

                // Customers are skipped entirely when filtering is on and the user has no
                // accessible customers. With FilterCustomers false the empty list does not matter,
                // because the predicate below is then true for every row.
                if ((request.IncludeCustomers || request.IncludeRelatedCustomers) && !(request.FilterCustomers && !customerIds.Any()))
                {
                    List<ResourceSimpleDTO> customers;
                    if (request.IncludeRelatedCustomers)
                    {
                        customers = await this.GetRelatedCustomersAsync(request.ResourceId).ConfigureAwait(false);
                    }
                    else
                    {
                        var customerQuery = ResourceAppQueries.CustomerResourcesQuery(this.Db)
                            .Where(x => x.Id == request.ResourceId)
                            .Where(x => request.FilterCustomers == false || customerIds.Contains(x.Id));

                        customers = await this.Db.SelectAsync(customerQuery, x => new ResourceSimpleDTO
                        {
                            Id = x.GetInt32(0),
                            Name = x.GetString(1)
                        }).ConfigureAwait(false);
                    }

                    // Customers are de-duplicated and ordered here, then again together with
                    // companies, so a resource that is both a company and a customer appears once.
                    customers = customers.DistinctBy(x => x.Id).OrderBy(x => x.Name).ToList();

                    if (customers.Any())
                        companies.AddRange(customers);
                }

                var safeCompanies = companies.DistinctBy(x => x.Id).OrderBy(x => x.Name).ToList();

                if (safeCompanies.Any())
                    resources.AddRange(safeCompanies);
            }).ConfigureAwait(false);

            return resources;
        }

        /// <summary>
        /// Returns the contacts related to a company, excluding the company itself, ordered by
        /// relation group and title. When FetchSamePhones is set, related entries whose phones
        /// contain one of the request's phone numbers are appended again in the last group.
        /// </summary>
        public async Task<List<ResourceContact>> Get(ResourceContactsRequest request)
        {
            List<ResourceContact> contacts = new List<ResourceContact>();

            var query = ResourceAppQueries.RelationResourcesQuery(Db, null, request.CompanyId);
            query.Where(q => q.Id != request.CompanyId);

            // The next free group order is the highest group order plus one, with missing orders
            // counted as 1. Orders 2 and null give max(2,1)+1 = 3, and no relations give 0+1 = 1.
            // Contacts without an order take this value and sort last.
            var maxGroupOrder = await Db.ScalarAsync<int>(query.Select("COALESCE(MAX(COALESCE(r.RELATIONGROUPORDER, 1)),0)")).ConfigureAwait(false) + 1;
            var relations = await Db.LoadSelectAsync(query).ConfigureAwait(false);

            contacts.AddRange(relations.Select(q => new ResourceContact()
            {
                Id = q.Id,
                Code = q.ResourceCode,
                Name = q.ResourceName,
                CustomerTitle = q.AssociationText,
                RelationGroupOrder = q.RelationGroupOrder ?? maxGroupOrder,
                Email = q.Email,
                PhoneNumber = q.PrimaryPhone,
                DepartmentId = q.DepartmentId
            }).OrderBy(q => q.CustomerTitle));

            if (!request.FetchSamePhones) return contacts;
            // Phones is matched by substring, so a stored phones string containing the request
            // number anywhere counts. The join on Id pairs each matched relation with itself, and
            // each result takes the last group order, so a matched contact appears twice: once in
            // its own group and once at the end.
            var secondaryPhones = relations
                .Where(q => !string.IsNullOrEmpty(q.Phones) && (q.Phones.Contains(request.Phone1OrDefault) || q.Phones.Contains(request.Phone2OrDefault) || q.Phones.Contains(request.WorkPhoneOrDefault)))
                .OrderBy(q => q.AssociationText)
                .ToList()
                .Join(relations, s => s.Id, r => r.Id, (r, s) => new ResourceContact()
                {
                    Id = r.Id,
                    Code = r.ResourceCode,
                    Name = s.ResourceName,
                    CustomerTitle = s.AssociationText,
                    RelationGroupOrder = maxGroupOrder,
                    Email = r.Email,
                    PhoneNumber = r.PrimaryPhone,
                    DepartmentId = r.DepartmentId
                });
            contacts.AddRange(secondaryPhones);

            // Final order is by group order, then by customer title, across both the primary and
            // the appended entries.
            return contacts.OrderBy(q => q.RelationGroupOrder).ThenBy(q => q.CustomerTitle).ToList();
        }

        /// <summary>
        /// Applies a patch to a resource and its related data. The patch must carry an int Id and a
        /// ResourceType, and its property names must belong to Resource or one of the listed types.
        /// The same patch object is wrapped by one view per area, and each area is saved only when
        /// its key is present. Database work runs in one transaction, followed by notifications, a
        /// background task, and cleanup of reoccurring time when the resource becomes inactive.
        /// </summary>
        public async Task<Resource> Any(ResourcePatchInternalRequest request)
        {
            var patchDataObject = request.Patch
                .RequireProperty<int>(nameof(RequestResourceData.Id))
                .RequireProperty(nameof(Resource.ResourceType))
                .EnsureValidPropertyName(typeof(Resource))
                .EnsureValidPropertyName(typeof(Contact), typeof(WorkBook.Shared.ServiceModel.DTO.Core.Address), typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company), typeof(WorkBook.Shared.ServiceModel.DTO.Core.Image), typeof(WorkBook.Shared.ServiceModel.DTO.Core.User), typeof(WorkBook.Shared.ServiceModel.DTO.Core.Contract), typeof(WorkBook.Shared.ServiceModel.DTO.Core.Phone), typeof(WorkBook.Shared.ServiceModel.DTO.Core.Department), typeof(WorkBook.Shared.ServiceModel.DTO.Core.Project));

            var resourceData = new PatchResources(patchDataObject);
            var reocurringTimeData = new PatchReocurringTime(patchDataObject);
            var serviceWindowData = new PatchResourceServiceWindow(patchDataObject);
            var placementData = new PatchPlacement(patchDataObject);
            var timeRegistrationSettingData = new PatchTimeRegistrationSetting(patchDataObject);
            var userData = new PatchUser(patchDataObject);
            var imageData = new PatchImage(patchDataObject);

            var originalTimeRegistrationSettings = await Db.SelectParamAsync<ResourceTimeRegistrationSetting>(x => x.ResourceId == resourceData.Id).ConfigureAwait(false);
            // The stored row is read before any save so that later steps can compare old and new
            // values, such as the parent id.
            var originalData = await Db.FindByIdAsync<Resource>(resourceData.Id).ConfigureAwait(false);

            var companyContact = await Db.SingleAsync(Db.From<Contact>().Where(x => x.StandardFlag == true && x.CompanyId == resourceData.Id).OrderByDescending(x => x.Id)).ConfigureAwait(false);
            // The permission check uses the stored row when no standard contact has this id as its
            // company, and the patched data otherwise.
            this.CheckPermission(companyContact == null ? originalData : resourceData, request.RequirePermission(ResourcesPermissionType.UpdateResources));

            Resource resource = null;
            await CreateTransactionAsync(async () =>
            {
                // The resource is saved first because every later step uses the saved resource's
                // id and type.
                resource = await this.Save(resourceData, request).ConfigureAwait(false);

                if (request.Patch.ContainsKey(nameof(PatchResources.ResourceServiceWindows)))
                {
                    await this.Save(serviceWindowData, resource.Id).ConfigureAwait(false);
                }

                // When a location's parent changes, its placement row under the old parent is
                // moved to the new parent.
                if (resource.ResourceType == ResourceType.Loca.ToString() && request.Patch.ContainsKey(nameof(Resource.ParentId)))
                {
                    if (originalData.ParentId != resource.ParentId)
                    {
                        await Db.UpdateAsync<Placement>(new { ParentId = resource.ParentId, MemberId = resource.Id }, x => x.MemberId == resource.Id && x.ParentId == originalData.ParentId).ConfigureAwait(false);
                    }
                }

                // PrimaryMailAddress is looked up by name in the raw patch and written to the
                // contact of this resource.
                var prop = request.Patch.FirstOrDefault(q => q.Name == "PrimaryMailAddress");
                if (prop != null)
                {
                    await Db.UpdateOnlyAsync<Contact>(new { PrimaryMailAddressId = (int?)prop.Value }, x => x.ResourceId == resource.Id).ConfigureAwait(false);
                }

                var contact = await Db.FindByIdAsync<Contact>(resource.Id).ConfigureAwait(false);
                // A standard contact marks a company resource, so only then are the node data
                // saved and the import tags attached to the company.
                if (contact.StandardFlag == true)
                {
                    var patchResourceNodeData = new PatchResourceNode(patchDataObject);
                    await Save(patchResourceNodeData.Id, patchResourceNodeData).ConfigureAwait(false);
                    var company = await Db.FindByIdAsync<WorkBook.Shared.ServiceModel.DTO.Core.Company>(contact.Id);
                    await AttachCustomerLocationImportTag(company).ConfigureAwait(false);
                    await AttachUserAccountImportTag(company).ConfigureAwait(false);
                }

                // Reoccurring time is saved only when the patch has it and the ReoccuringTime
                // standard flag is on.
                if (request.Patch.ContainsKey(nameof(PatchResources.ReoccuringTime)) && reocurringTimeData != null && this.Get(StandardFlags.ReoccuringTime).Value)
                    await Save(reocurringTimeData.ResourceId, reocurringTimeData).ConfigureAwait(false);

                if (request.Patch.ContainsKey(nameof(PatchResources.Placement)) && placementData != null)
                {
                    await Save(placementData.Id, placementData).ConfigureAwait(false);
                    // A person, meaning a non-standard contact, is added to the customer overview
                    // under the new placement parent when the PersonPartOverview flag is on.
                    if (Get(StandardFlags.PersonPartOverview).Value && !contact.StandardFlag.Value)
                        await AddPersonToCustomerOverview(resource.Id, placementData.ParentId, Db).ConfigureAwait(false);
                }

                if (request.Patch.ContainsKey(nameof(PatchResources.TimeRegistrationSetting)) && timeRegistrationSettingData != null)
                {
                    await Save(timeRegistrationSettingData).ConfigureAwait(false);
                }

                // The saved user id is written back to the user patch object.
                if (request.Patch.ContainsKey(nameof(PatchResources.UserData)))
                    userData.UserId = await Save(userData, prefix: resource.Id).ConfigureAwait(false);

                if (imageData.HasImageData())
                {
                    var imageId = await Save(imageData, prefix: resource.Id).ConfigureAwait(false);

                    // A thumbnail is built from the uploaded image: width 64 with height 0, which
                    // lets ImageMagick keep the aspect ratio. It is stored as PNG in SmallData of
                    // the saved image row.
                    using (var image = new MagickImage(imageData.Data))
                    {
                        image.Resize(64, 0);
                        await Db.UpdateOnlyAsync<WorkBook.Shared.ServiceModel.DTO.Core.Image>(new { SmallData = image.ToByteArray(MagickFormat.Png) }, x => x.Id == imageId).ConfigureAwait(false);
                    }
                }
            }).ConfigureAwait(false);

            // Notifications are sent after the transaction returns, using the id from the patch
            // data.
            SendToChannel(SocketChannel.Resource, SocketAction.Changed, patchDataObject.GetValue<int>(nameof(Resource.Id)));

            var causes = patchDataObject.GetValue<string[]>(DomainLogicConstants.CausesParameterName);

            if (causes != null)
            {
                var parameters = new List<object>();

                // Both lookups fall back to OriginalDataForChange when resource is null. Company
                // resources get an extra Company entry, and every call gets a Resource entry.
                if ((resource?.ResourceType ?? OriginalDataForChange?.ResourceType) == ResourceType.Comp.ToString())
                {
                    parameters.Add(new { Id = resource?.Id ?? OriginalDataForChange.Id, Table = SocketTable.Company, Actions = ChangedResourceProperties });
                }

                parameters.Add(new { Id = resource?.Id ?? OriginalDataForChange.Id, Table = SocketTable.Resource, Actions = ChangedResourceProperties });

                SendCausesChangedToChannel(SocketChannel.ResourceAdmin, SocketAction.Changed, causes, parameters.ToArray());
            }

            AddBackgroundTask(BackgroundTaskIdType.UpdateResourceGroupName, request.ResourceId);

            if (request.Patch.ContainsKey(nameof(Resource.InActiveFlag)) && this.Get(StandardFlags.HandleReoccuringTimeForInActiveResource).Value)
            {
                // Reoccurring time is deleted only when the patch changes InActiveFlag to true and
                // the HandleReoccuringTimeForInActiveResource flag is on.
                if ((resource.InActiveFlag != OriginalDataForChange.InActiveFlag) && (resource.InActiveFlag == true))
                {
                    await this.DeleteAllReocurringTimeByResourceAsync(resource.Id, new ReocurringTimeDeleteRequest()).ConfigureAwait(false);
                }
            }

            return resource;
        }
    }
}
