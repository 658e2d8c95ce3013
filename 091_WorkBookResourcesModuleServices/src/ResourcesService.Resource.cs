/*
 * Serves resource lookups, creation and patching, duplicate-name checks and an employee weekend
 * lookup. Single-item lookups wrap the request in a one-element array and reuse the array
 * overloads, which query the database and pass the rows through FilterOutByParentAccess. Post
 * turns the resource into a patch dictionary and hands it to Patch, which resolves an internal
 * request with the PATCH verb. Both duplicate-name checks read the
 * StandardCompanyResourceManagementRequirements system variable, and getConflictingIds builds the
 * conflict query from that setting's value.
 */
namespace WorkBook.Resources.Module.Services
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;

    using global::WorkBook.Resources.BusinessModel;
    using global::WorkBook.Resources.DataAccess;
    using global::WorkBook.Resources.Logic;
    using global::WorkBook.Resources.Logic.DTO;
    using global::WorkBook.RestEngine;
    using global::WorkBook.Shared.Constants;
    using global::WorkBook.Shared.DataAccess.Extensions;
    using global::WorkBook.Shared.ServiceModel.DTO.Core;
    using global::WorkBook.Shared.ServiceModel.Exceptions;

    using ServiceStack;
    using ServiceStack.OrmLite;

    // using WorkBook.Shared.Constants.Messages; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.DTO.Resources;
    using WorkBook.Shared.ServiceModel.Requests.Resources;
    using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;

    #endregion

    public partial class ResourcesService : WorkBookService
    {
        #region Resource

        /// <summary>
        /// Uses the array overload so the same access filtering applies. An empty result, whether
        /// the row is missing or was filtered out, becomes a WorkBookMessageException, so callers
        /// never receive null.
        /// </summary>
        public async Task<Resource> Get(ResourceRequest request)
        {
            Resource o = (await Get(new[] {request})).FirstOrDefault();

            if (o == null)
            {
                throw new WorkBookMessageException(GetMessage(ResourceMessages.ResourceNotFoundMessage),
                                                   ResourceMessages.ResourceNotFoundMessage);
            }

            return o;
        }

        /// <summary>
        /// Same pattern as the id lookup, keyed by initials, so the request's Active flag also
        /// decides whether an inactive match counts as found.
        /// </summary>
        public async Task<Resource> Get(ResourceByInitialRequest request)
        {
            Resource o = (await Get(new[] {request})).FirstOrDefault();

            if (o == null)
            {
                throw new WorkBookMessageException(GetMessage(ResourceMessages.ResourceNotFoundMessage),
                                                   ResourceMessages.ResourceNotFoundMessage);
            }

            return o;
        }

        [RequiredRole("2")]
        public async Task<Boolean> Get(ResourceLoginNameAvailableRequest request)
        {
            // Returns true only when no row has this exact UserLogin. The predicate has no Active
            // filter, so a login held by an inactive resource is also reported as taken.
            return !await Db.ExistsAsync<Resource>(x => x.UserLogin == request.UserLogin);
        }

        [RequiredRole("2")]
        public async Task<Boolean> Get(ResourceInitialsAvailableRequest request)
        {
            // Works like the login check: any resource holding these initials, active or not,
            // makes them unavailable.
            return !await Db.ExistsAsync<Resource>(x => x.Initials == request.Initials);
        }

        /// <summary>
        /// An empty array returns at once, before the in-process marker is touched.
        /// </summary>
        public async Task<List<Resource>> Get(ResourceRequest[] requests)
        {
            var result = new List<Resource>();
            if (requests.Length == 0)
            {
                return result;
            }

            // Remembers whether a caller had already set the in-process marker, so that only a
            // marker set here is released and an outer caller's marker stays in place.
            var wasInProcess = Request.IsInProcessRequest();
            Request.SetInProcessRequest();

            var resources = await Get(new ResourceRequestInternal { Requests = requests, IgnoreUserAccess = false });

            if (!wasInProcess)
            {
                Request.ReleaseIfInProcessRequest();
            }

            return await this.FilterOutByParentAccess(resources.ToList());
        }

        /// <summary>
        ///  Get resource using initials from the request
        /// </summary>
        public async Task<List<Resource>> Get(ResourceByInitialRequest[] requests)
        {
            // Only the first request for each initials value is kept, so the Active flag of any
            // later duplicate has no effect on filtering.
            var requestDict = new Dictionary<string, ResourceByInitialRequest>();

            foreach (var q in requests)
            {
                if (!requestDict.ContainsKey(q.ResourceInitials))
                    requestDict.Add(q.ResourceInitials, q);
            }

            var items = await GetResourceSqlExpression();

            // The query is limited to the distinct requested initials, and the dictionary is used
            // only to filter the rows it returns.
            items.WBIn(x => x.Initials, requests.Select(x => x.ResourceInitials).Distinct());
            var dto = await Db.WBSelectAsync(items);

            // A row is dropped only when its initials map to a request whose Active is true and
            // the row is inactive. A request with Active null or false keeps both states, and rows
            // without a dictionary entry are kept. Example: a request for AB with Active=true, and
            // rows AB (active) and AB (inactive), gives only the active row.
            return await this.FilterOutByParentAccess(dto.Where(x => (requestDict.ContainsKey(x.Initials) && requestDict[x.Initials].Active != null && requestDict[x.Initials].Active == true) ? (requestDict[x.Initials].Active == true && x.Active) : true).ToList());
        }

        public async Task<List<ResourceMentionSearchVisualization>> Get(ResourceMatchesVisualizationRequest request)
        {
            var searchTerm = request.SearchTerm;

            // A null term, or one shorter than two characters after trimming such as " a ",
            // returns an empty list without running a search.
            if (searchTerm == null || searchTerm.Trim().Length < 2)
            {
                return [];
            }

            // The session's user id and whether the user is an agent or portal user are passed
            // along so the mention logic can scope the results to this caller.
            var userId = UserSession.UserId;
            var isAgentUser = UserSession.IsAgent();
            var isPortalUser = UserSession.PortalUser;

            var filters = new MentionFiltersDto()
            {
                Active = request.Active,
                TypeIds = request.TypeIds,
                UserAccountTypes = request.UserAccountTypes,
                ParentResourceId = request.ParentResourceId
            };

            var response = await _resourceMentionSearchLogic.GetResourceMentions(searchTerm.Trim(), userId, isPortalUser, isAgentUser, filters);
            // Only Id, Initials, Name and Score from each match are copied into the visualization.
            return response.Value.Select(x => new ResourceMentionSearchVisualization()
            {
                Id = x.Id,
                Initials = x.Initials,
                Name = x.Name,
                Score = x.Score
            }).ToList();
        }

        /// <summary>
        /// Saving does not write directly. The whole resource becomes a patch dictionary routed
        /// through Patch. The optional ChangeResourceFolder header is read with bool.Parse, so
        /// "true" or "false" in any casing is accepted and any other value throws FormatException.
        /// Without the header the flag stays null.
        /// </summary>
        public async Task<Resource> Post(Resource request)
        {
            bool? changeResourceFolder = null;
            if (Request.Headers.HasKeys() && Request.Headers.Get("ChangeResourceFolder") != null)
                changeResourceFolder = bool.Parse(Request.Headers.Get("ChangeResourceFolder"));
            return await Patch(new ResourcePatchRequest
            {
                Patch = CreatePatchDictionary(request),
                ChangeResourceFolder = changeResourceFolder
            });
        }

        public async Task<Resource> Patch(ResourcePatchRequest request)
        {
            // Sent through its route (ResourcesService.ResourcePatchScope.cs).
            return await ResolveAsync<Resource>(new ResourcePatchInternalRequest { Patch = request.Patch, ChangeResourceFolder = request.ChangeResourceFolder }, "PATCH");
        }

        /// <summary>
        /// Loads the contacts of the resource. When there are any, one tuple per contact, pairing
        /// its Id with 5, is sent on the DimensionDefaultValueUpdated channel. With no contacts
        /// nothing is sent.
        /// </summary>
        public async Task Post(ResourceContactNotifyRequest request)
        {
            var data = await Get(new ContactsRequest { ResourceId = request.ResourceId });
            if (data != null && data.Any())
            {
                SendToChannel("DimensionDefaultValueUpdated", data.Select(x => new Tuple<int, int>(x.Id, 5)));
            }
        }

        /// <summary>
        /// Patches run one at a time in array order, each awaited before the next, on a reused
        /// connection. Results keep the order of the requests.
        /// </summary>
        public async Task<List<Resource>> Patch(ResourcePatchRequest[] requests)
        {
            ReuseConnection();
            var items = new List<Resource>();

            foreach (var request in requests)
            {
                items.Add(await Patch(request));
            }

            return items;
        }

        #endregion

        #region ContactCheckDuplicateNameRequest

        /// <summary>
        /// A null or empty name throws before any query. By default a conflict throws
        /// IdenticalResourceNameFoundMessage. The header ThrowOnNameCheckError set to "false", in
        /// any casing, turns a conflict into Value=false instead. When the setting is Disabled the
        /// result is always true.
        /// </summary>
        public async Task<GenericBoolResponse> Get(ResourceCheckDuplicateNameRequest request)
        {
            // As this is just a help function to alert that a user wants to do something that might cause conflicts
            // we need to reuse the connection
            ReuseConnection();

            // Validating
            if (string.IsNullOrEmpty(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(ValidationMessages.MissingNameMessage), ValidationMessages.MissingNameMessage);
            }

            var throwOnError = true;
            var throwOnErrorHeader = Request.Headers["ThrowOnNameCheckError"];
            if (throwOnErrorHeader != null && throwOnErrorHeader.ToLower() == "false")
            {
                throwOnError = false;
            }

            // This setting's value decides which resource types getConflictingIds treats as
            // conflicting.
            var systemVariable436 = GetSystemVariable<int>(SystemVariableEnum.StandardCompanyResourceManagementRequirements);

            if (systemVariable436 != (int)SystemVariable436Value.Disabled)
            {
                var conflictingIds = await getConflictingIds(systemVariable436, nameToCheck: request.Name, 
                    parentResourceId: request.ParentResourceId,
                    excludeResourceId: request.ExcludeResourceId);
                if (!throwOnError && conflictingIds.Any())
                {
                    return new GenericBoolResponse { Value = false };
                }
                if (conflictingIds.Any())
                {
                    throw MessageException(ResourceMessages.IdenticalResourceNameFoundMessage);
                }
            }
            return new GenericBoolResponse { Value = true };
        }

        /// <summary>
        /// Returns the ids of other active resources whose names collide with the given ids, or an
        /// empty list when the setting is Disabled.
        /// </summary>
        public async Task<List<int>> Get(ResourceCheckIdsForDuplicateNamesInternalRequest request)
        {
            ReuseConnection();

            var systemVariable436 = GetSystemVariable<int>(SystemVariableEnum.StandardCompanyResourceManagementRequirements);
            if (systemVariable436 == (int)SystemVariable436Value.Disabled)
            {
                return [];
            }

            // A missing OnlyCheckContactResources is written back into the request as false.
            request.OnlyCheckContactResources ??= false;
            if (request.OnlyCheckContactResources.Value)
            {
                // Filter the ids 
                var sql = Db.From<Resource>();
                // Narrows the ids to non-bookable contact persons and overwrites
                // request.ResourceIds. If none match, the list becomes empty and getConflictingIds
                // returns no conflicts at its empty-list check.
                sql.Where(x => x.TypeId == (int)ResourceType.ContactPerson && x.ResourceBookable == false);
                sql.WBIn(x => x.Id, request.ResourceIds);
                sql.Select(x => x.Id);
                request.ResourceIds = await Db.WBSelectAsync<Resource, int>(sql);
            }

            return await getConflictingIds(systemVariable436, idsToCheck: request.ResourceIds);
        }

        /// <summary>
        /// Works in two modes: with idsToCheck, or with a name plus optional parent and excluded
        /// id. Passing ids together with a parent or an excluded id throws WorkBookServerException.
        /// The result holds ids of active resources only.
        /// </summary>
        private async Task<List<int>> getConflictingIds(int systemSetting436, string? nameToCheck = null, int? parentResourceId = null, int? excludeResourceId = null, List<int>? idsToCheck = null)
        {
            if (!idsToCheck.IsNullOrEmpty())
            {
                if (parentResourceId.HasValue || excludeResourceId.HasValue)
                {
                    throw new WorkBookServerException("Cannot receive both idsToCheck and parentResourceId/ExcludeResourceId");
                }
            }
            ReuseConnection();

            // Build the base query
            var conflictingResourcesQuery = Db.From<Resource>();
            conflictingResourcesQuery.Where(x => x.Active == true);

            // A non-null empty list means there is nothing to check. A null list selects the name
            // mode instead.
            if (idsToCheck is not null && !idsToCheck.Any())
            {
                return [];
            }
            // Loads the active resources behind the ids, then searches for other resources that
            // share any of their names. Inactive or unknown ids are dropped, and if none remain
            // there are no conflicts. Example: id 10 named Acme plus an active id 12 named Acme
            // gives [12], subject to the type filter. The checked ids themselves are never
            // returned.
            if (!idsToCheck.IsNullOrEmpty())
            {
                var sql = Db.From<Resource>();
                sql.Where(x => x.Active == true);
                sql.WBIn(x => x.Id, idsToCheck);

                var resources = await Db.WBSelectAsync(sql);
                if (resources.Any())
                {
                    conflictingResourcesQuery.WBIn(x => x.Name, resources.Select(x => x.Name).ToList());
                    conflictingResourcesQuery.WBNotIn(x => x.Id, resources.Select(x => x.Id).ToList());
                }
                else
                {
                    return [];
                }
            }

            // With neither ids nor a name, no name condition is added.
            if (!string.IsNullOrEmpty(nameToCheck))
            {
                conflictingResourcesQuery.Where(x => x.Name == nameToCheck);
            }
            if (excludeResourceId.HasValue)
            {
                conflictingResourcesQuery.Where(x => x.Id != excludeResourceId.Value);
            }

            // UniqueResourceNames counts every non-contact type, bookable contacts, and
            // non-bookable contacts only under the same parent. UniqueCompanyResourceNames does
            // the same but never counts companies. UniqueEmployeesAndCompanyResourceNames counts
            // only types that are neither contact nor company and ignores the parent. Any unlisted
            // value adds no type filter.
            switch (systemSetting436)
            {
                case (int)SystemVariable436Value.UniqueResourceNames:
                    if (parentResourceId.HasValue)
                    {
                        conflictingResourcesQuery.Where(x => x.TypeId != (int)ResourceType.ContactPerson ||
                                                             (x.TypeId == (int)ResourceType.ContactPerson && x.ResourceBookable == true) ||
                                                             (x.ParentResourceId == parentResourceId.Value && x.TypeId == (int)ResourceType.ContactPerson)
                                                             );
                    }
                    else
                    {
                        conflictingResourcesQuery.Where(x =>
                            x.TypeId != (int)ResourceType.ContactPerson ||
                            (x.TypeId == (int)ResourceType.ContactPerson && x.ResourceBookable == true) 
                        );
                    }
                    break;
                case (int)SystemVariable436Value.UniqueCompanyResourceNames:
                    if (parentResourceId.HasValue)
                    {
                        conflictingResourcesQuery.Where(x =>
                            (x.TypeId != (int)ResourceType.ContactPerson && x.TypeId != (int)ResourceType.Company) ||
                            (x.TypeId == (int)ResourceType.ContactPerson && x.ResourceBookable == true) ||
                            (x.ParentResourceId == parentResourceId.Value && x.TypeId == (int)ResourceType.ContactPerson)
                        );
                    }
                    else
                    {
                        conflictingResourcesQuery.Where(x =>
                            (x.TypeId != (int)ResourceType.ContactPerson && x.TypeId != (int)ResourceType.Company) ||
                            (x.TypeId == (int)ResourceType.ContactPerson && x.ResourceBookable == true)
                        );
                    }
                    break;
                case (int)SystemVariable436Value.UniqueEmployeesAndCompanyResourceNames:
                    conflictingResourcesQuery.Where(x => 
                            x.TypeId != (int)ResourceType.ContactPerson && x.TypeId != (int)ResourceType.Company
                    );
                    break;
                case (int)SystemVariable436Value.Disabled:
                    return [];
            }

            // Only ids are selected, because callers need nothing beyond which resources conflict.
            conflictingResourcesQuery.Select(x => x.Id);
            return await Db.WBSelectAsync<Resource, int>(conflictingResourcesQuery);
        }

        /// <summary>
        /// Unlike the resource check, this looks only at active contact persons with the same name
        /// and the same ParentResourceId, whether bookable or not. It is skipped entirely under
        /// Disabled and UniqueEmployeesAndCompanyResourceNames, and it returns true in those cases.
        /// </summary>
        public async Task<GenericBoolResponse> Get(ContactCheckDuplicateNameRequest request)
        {
            // As this is just a help function to alert that a user wants to do something that might cause conflicts
            // we need to reuse the connection
            ReuseConnection();

            // Validating
            if (string.IsNullOrEmpty(request.Name))
            {
                throw new WorkBookMessageException(GetMessage(ValidationMessages.MissingNameMessage), ValidationMessages.MissingNameMessage);
            }

            var throwOnError = true;
            var throwOnErrorHeader = Request.Headers["ThrowOnNameCheckError"];
            if (throwOnErrorHeader != null && throwOnErrorHeader.ToLower() == "false")
            {
                throwOnError = false;
            }

            var systemVariable436 = GetSystemVariable<int>(SystemVariableEnum.StandardCompanyResourceManagementRequirements);

            if (systemVariable436 != (int)SystemVariable436Value.Disabled && systemVariable436 != (int)SystemVariable436Value.UniqueEmployeesAndCompanyResourceNames)
            {
                var query = Db.From<Resource>();
                query.Where(x => x.Name == request.Name && x.ParentResourceId == request.ParentResourceId && x.TypeId == (int)ResourceType.ContactPerson && x.Active == true);

                if (request.ExcludeResourceId.HasValue)
                {
                    query.Where(x => x.Id != request.ExcludeResourceId);
                }
                // Full rows are loaded, but only whether any exist is used.
                var conflictingResources = await Db.SelectAsync(query);
                if (!throwOnError && conflictingResources.Any())
                {
                    return new GenericBoolResponse { Value = false };
                }
                if (conflictingResources.Any())
                {
                    throw MessageException(ResourceMessages.IdenticalResourceNameFoundMessage);
                }
            }
            return new GenericBoolResponse { Value = true };
        }
        #endregion

        #region Employee

        public async Task<int> Get(EmployeeWeekendTypeRequest request)
        {
            // A null request throws ArgumentNullException before the access check runs.
            _ = request ?? throw new ArgumentNullException(nameof(request));

            // Access check
            _ = await Get(new ResourceAccessCheckRequest { ResourceId = request.Id });

            // Inner-joins the employee to its company and returns the employee's WeekendType,
            // falling back to the company's when the employee value is null. Single() throws when
            // no row matches, for example when the id is not an employee or has no matching
            // company.
            var q = Db.From<Employee>();
            q.Where(x => x.Id == request.Id);
            q.Join<Company>((x, y) => x.CompanyId == y.Id);
            q.Select<Employee, Company>((x, y) => x.WeekendType ?? y.WeekendType);

            return (await Db.SelectAsync<int>(q)).Single();
        }

        #endregion
    }
}
