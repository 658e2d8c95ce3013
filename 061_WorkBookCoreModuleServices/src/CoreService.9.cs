/*
 * Serves authenticated requests for activity department costs, system variables, icon and colour
 * lookups, and material types and groups, all through the shared Db connection and the caller's
 * UserSession. System-variable handlers call RefreshSystemVariablesList before
 * MergeSystemVariables and work on that merged list, while WBCacheManager holds a list of
 * composite variable keys that Get rebuilds on a cache miss and the modify paths update after each
 * write. Icon and colour lookups split the incoming references by ReferenceType, run one SQL query
 * per group against an id set bound as a parameter, and append every mapped row to a single
 * result. Material-group creation resolves or creates missing unit, VAT, warehouse and
 * material-type rows, works out a group number, and places new groups in a Left2/Right2 tree,
 * linking sub-groups to their parent through NestedTreeHelper.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Core.DataAccess;
using WorkBook.Core.Logic.NotificationHubs;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Extensions;
using WorkBook.Shared.DataAccess.CommonStoredProcs;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Company;
using WorkBook.Shared.ServiceModel.DTO.Core.IconandColor;
using WorkBook.Shared.ServiceModel.DTO.Core.LoadAllLookupsDTOs;
using WorkBook.Shared.ServiceModel.DTO.Core.LoadAllLookupsDTOs.Data;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.Roles;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.Company;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.IconandColor;
using WorkBook.Shared.ServiceModel.Requests.Core.Material;
using WorkBook.Shared.ServiceModel.Requests.Core.Reports;
using WorkBook.Shared.ServiceModel.Responses.Core;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.FilterCriteria;
using WorkBook.Shared.ServiceModel.DTO.Core.Exceptions;
using System.IO;
using WorkBook.Assets.Common;
using Microsoft.Extensions.Logging;
using System.Dynamic;
using System.Text.RegularExpressions;
using ServiceStack.Text;
using ServiceStack.Data;
using WorkBook.Shared.ServiceModel.Requests.Core.ExceptionTypes;

namespace WorkBook.Core.Module.Services
{
    /// <summary>
    /// ServiceStack's Authenticate attribute rejects requests without an authenticated session, and
    /// every handler below reads UserSession ids on that basis.
    /// </summary>
    [Authenticate]
    public class CoreService : WorkBookService
    {
        #region Activity

        #region Update Activity Department Costs
        /// <summary>
        /// Removes every ActivityDepartmentCost row whose DepartmentId equals department.Id, then
        /// runs the CompDepDelete procedure with the session user, the department's company and the
        /// department id. The cost rows are deleted before the procedure runs.
        /// </summary>
        public async Task UpdateActivityDepartmentCost(ActivityDetails department)
        {
            await this.Db.DeleteAsync<ActivityDepartmentCost>(adc => adc.DepartmentId == department.Id);

            // The anonymous object's property names become the procedure's input parameters
            // UserID, CompanyID and DepartmentID.
            using (IDbCommand command = Db.SqlProc("CompDepDelete", new { UserID = UserSession.UserId, CompanyID = department.CompanyId, DepartmentID = department.Id }))
            {
                // The procedure also takes a boolean IsDeleted output parameter, so it has to be
                // added before the command executes.
                IDbDataParameter parameter = command.AddParam("IsDeleted", direction: ParameterDirection.Output, dbType: DbType.Boolean);
                await command.ExecuteNonQueryAsync();
            }

        }
        #endregion Update Activity Department Costs
        #endregion Activity

        #region System Variables

        #region Get

        /// <summary>
        /// Collecting all system variables from the database.
        /// </summary>
        /// <param name="request">Filtering / virtualizing request</param>
        /// <returns>A list of system variables</returns>
        public VirtualiseResponse<SystemVariable> Get(SystemVariablesVirtualizationRequest request)
        {
            // A null request is swapped for an empty one, so the reads of request.Filter and
            // request.Guid below cannot throw and VirtualiseResponse.From still gets a request to
            // page with.
            if (request == null)
                request = new SystemVariablesVirtualizationRequest();

            // These are the same characters that PostModify refuses in a variable name.
            HashSet<char> invalidChars = [' ', '!', '@', '#', '$']; //Invalid chars for the name of the variable.
            // Returns true for a character that is in invalidChars. It keeps its always-false
            // default unless a filter is supplied.
            Func<char, bool> isValid = (x) => false;
            string filter = request.Filter;
            if (!String.IsNullOrEmpty(filter))
            {
                isValid = (x) => invalidChars.Contains(x);
                // A filter starting with one of these characters gets an '@' prefix: "!abc"
                // becomes "@!abc", while "abc" stays as it is. The result is then used as a
                // case-insensitive substring match on names.
                if (isValid(filter[0]))
                {
                    filter = $"@{filter}";
                }
            }

            // The refresh has to run before the merge, because the merged list is the source for
            // every later step in this method.
            RefreshSystemVariablesList();
            List<SystemVariablesDefinition> mergedVariables = MergeSystemVariables();

            // These stay null for sessions that are not device sessions. In that case only
            // request.Guid, the UserId/CompanyId comparison against null, and the IsGlobal flag
            // can select definitions below.
            int? userId = null, deviceId = null, companyId = null;
            string guid = null;

            if (UserSession.IsDeviceSession())
            {
                deviceId = UserSession.DeviceId;
                guid = UserSession.GetGUIDReference();
                userId = UserSession.UserId;
                companyId = UserSession.CompanyId;
            }

            // The cache holds composite keys of the form
            // Name_DeviceId_DeviceGUID_UserId_CompanyId. For Name "Rate", DeviceId 5, guid "abc",
            // UserId 7 and CompanyId 2 the key is "Rate_5_abc_7_2", and null parts render as
            // empty, as in "Rate___7_2".
            WBList<string> UserAssignedVariables = WBCacheManager.GetCacheItem<WBList<string>>(CacheKeys.UserAssignedVariables);
            if (UserAssignedVariables == null)
            {
                // On a cache miss, Db.Select with no filter loads every definition row, and the
                // Where then runs in memory over that full list.
                UserAssignedVariables = Db.Select<SystemVariablesDefinition>()
                    .Where(x => (request.Guid != null && x.DeviceGUID == request.Guid) || (deviceId != null && x.DeviceId == deviceId) || (guid != null && x.DeviceGUID == guid) || (x.UserId == userId && x.CompanyId == companyId) || x.IsGlobal == true)
                    .AsEnumerable()
                    .Select(x => $"{x.Name}_{x.DeviceId}_{x.DeviceGUID}_{x.UserId}_{x.CompanyId}")
                    .ToList();

                // Saves the rebuilt key list so later calls can skip the table scan until the
                // cache entry changes.
                WBCacheManager.UpdateUserAssignedVariablesCache(UserAssignedVariables);
            }

            // An entry is kept when its composite key is in the assigned list or it is global, and
            // when its name contains the (possibly prefixed) filter, ignoring case.
            mergedVariables = mergedVariables.Where(x => (UserAssignedVariables.Contains($"{x.Name}_{x.DeviceId}_{x.DeviceGUID}_{x.UserId}_{x.CompanyId}") || x.IsGlobal == true) &&
                            (String.IsNullOrEmpty(filter) || x.Name.ContainsIgnoreCase(filter)))
                .ToList();

            // User-only definitions are dropped here, and the comparer keyed on Name leaves one
            // definition per name. These supply the row metadata for the result.
            List<SystemVariablesDefinition> filteredVariables = mergedVariables
                .Where(x => !x.IsUserOnlyDefinition)
                .Distinct(new KeyEqualityComparer<SystemVariablesDefinition, string>(x => x.Name))
                .ToList();

            IEnumerable<SystemVariable> result = filteredVariables
                .AsEnumerable()
                .Select(item =>
                {
                    // The value comes from the full merged list, which still contains user-only
                    // entries, so whichever entry with a case-insensitively equal name comes first
                    // in the merged order provides Id and Value. Description, Editable and Order
                    // come from the definition instead.
                    SystemVariable value = mergedVariables.FirstOrDefault(x => x.Name.ToLowerInvariant() == item.Name.ToLowerInvariant());

                    return new SystemVariable()
                    {
                        DefinitionId = item.Id,
                        Id = value.Id,
                        Description = item.Description,
                        Name = item.Name,
                        Value = value.Value,
                        Editable = item.Editable,
                        Order = item.Order
                    };
                })
                .OrderBy(x => x.Order)
                .ToList();

            // Paging and virtualisation settings carried on the request are applied to the list,
            // which is already sorted by Order.
            return VirtualiseResponse.From(request, result);
        }

        #endregion Get

        #region PostModify

        /// <summary>
        /// Adding a system varialbe given description, name and value
        /// </summary>
        /// <param name="request">Parameter that indicates what data to be added or modified</param>
        /// <returns>Response with true or false on success or error with description</returns>
        public async Task<SystemModifyVariablesResponse> PostModify(SystemVariablesDefinition request)
        {
            //Checking if name is set.
            if (string.IsNullOrEmpty(request.Name))
            {
                // A missing name is rejected before any session or database access happens.
                return new SystemModifyVariablesResponse()
                {
                    Success = false,
                    Description = "Name for the new variable isn't set."
                };
            }

            // Any of these characters anywhere in the name rejects it: "my var" fails because of
            // the space, while "rate_2" passes.
            HashSet<char> invalidChars = [' ', '!', '@', '#', '$']; //Invalid chars for the name of the variable.

            //Checking if name has forbidden chars in it.
            if (request.Name.Any(x => invalidChars.Contains(x)))
            {
                return new SystemModifyVariablesResponse()
                {
                    Success = false,
                    Description = $"Name for the new variable has invalid charater combination."
                };
            }

            // An empty description falls back to the name, so the stored definition always has a
            // description.
            if (string.IsNullOrEmpty(request.Description))
                request.Description = request.Name;

            // Session ids are read once here. They are used to stamp user-only definitions and for
            // the ownership check on updates.
            int userId = UserSession.UserId;
            int companyId = UserSession.CompanyId;
            int deviceId = UserSession.DeviceId;
            string guid = UserSession.GetGUIDReference();

            // User-only definitions are bound to the caller's user, company, device and device
            // GUID, and these overwrite whatever the client sent in those fields.
            if (request.IsUserOnlyDefinition)
            {
                request.UserId = userId;
                request.CompanyId = companyId;
                request.DeviceId = deviceId;
                request.DeviceGUID = guid;
            }

            // A positive Id means the definition is updated; zero or a negative Id means it is
            // inserted.
            if (request.Id > 0)
            {
                // Not allowed to change the editable flag in a get request from security reasons
                // Can not set it if its actually lower in the database
                SystemVariablesDefinition persisted = Db.SingleById<SystemVariablesDefinition>(request.Id);

                // The change is refused if either the stored flag or the incoming flag is false. A
                // stored non-editable definition therefore cannot change, and a request cannot
                // switch Editable to false through this call. For example, stored true with
                // incoming false returns DefinitionNotEditable.
                if (persisted.Editable == false || request.Editable == false)
                {
                    return new SystemModifyVariablesResponse()
                    {
                        Success = false,
                        Description = $"You are not allowed or can not change the variable named {persisted.Name}",
                        Code = (int)ExceptionCodes.DefinitionNotEditable
                    };
                }
                else if (persisted.UserId != null && persisted.UserId != userId && guid.ToLowerInvariant() != persisted.DeviceGUID.ToLowerInvariant())
                {
                    // Reached when the stored definition belongs to another user and its
                    // DeviceGUID differs from the session GUID, ignoring case. A definition with
                    // no UserId, owned by the caller, or carrying the same device GUID passes
                    // through to the update.
                    return new SystemModifyVariablesResponse()
                    {
                        Success = false,
                        Description = $"You are not allowed or can not change the variable named {persisted.Name}",
                        Code = (int)ExceptionCodes.UserNotWhitelisted
                    };
                }

                //All good, let's save it.
                int modifyState = await Db.UpdateAsync(request);
                // The cache entry for this definition is refreshed after the update, whatever row
                // count the update returned.
                WBCacheManager.UpdateUserAssignedVariablesCache(request);

                // When a user-only definition was updated, every SystemVariable row whose
                // DefinitionId matches gets its Value set to the definition's DefaultValue.
                if (modifyState > 0 && request.IsUserOnlyDefinition)
                {
                    Db.Update<SystemVariable>(new SystemVariable
                    {
                        Value = request.DefaultValue
                    },
                    x => x.DefinitionId == request.Id);
                }

                // Success means exactly one definition row was changed.
                return new SystemModifyVariablesResponse() { Success = modifyState == 1 };
            }
            else
            {
                //Checking if other variable definitions exist with this name
                if (request.IsUserOnlyDefinition && request.Id <= 0)
                {
                    // A new user-only definition is refused when the same company, user, device
                    // and GUID already own a definition whose name matches, ignoring case.
                    SystemVariablesDefinition show = await Db.SingleAsync<SystemVariablesDefinition>(x =>
                        x.CompanyId == companyId && x.UserId == userId && x.DeviceId == deviceId && x.DeviceGUID == guid && x.Name.ToLower() == request.Name.ToLower());

                    if (show is not null)
                    {
                        return new SystemModifyVariablesResponse()
                        {
                            Success = false,
                            Description = $"Variable already exist, name {show.Name}"
                        };
                    }
                }
               
                // With selectIdentity set, InsertAsync returns the new identity, which becomes the
                // definition id. A value of zero or less skips the value insert.
                int createResult = Convert.ToInt32(await Db.InsertAsync(request, selectIdentity: true));
                if (createResult > 0)
                {
                    // The cache gets the new definition only after the definition insert has
                    // succeeded.
                    WBCacheManager.UpdateUserAssignedVariablesCache(request);

                    // Each new definition gets a companion SystemVariable row that holds its
                    // default value and points back to it through DefinitionId.
                    SystemVariable value = new SystemVariable()
                    {
                        DefinitionId = createResult,
                        Description = request.Description,
                        Name = request.Name,
                        Value = request.DefaultValue
                    };

                    //Save the default value to the database.                    
                    createResult = Convert.ToInt32(await Db.InsertAsync(value, selectIdentity: true));
                }

                // createResult now holds the value row's id when the definition insert succeeded,
                // so Success needs both inserts to return positive ids. If the definition insert
                // returned 0, Success is false.
                return new SystemModifyVariablesResponse()
                {
                    Success = createResult > 0
                };
            }
        }

        #endregion PostModify

        #region PostUpdateValue

        /// <summary>
        /// Updating a system variable value given a guid id.
        /// </summary>
        /// <param name="request">Request object holding guid and value for variable</param>
        /// <returns>Response with success on false or true</returns>
        public async Task<SystemVariableValueResponse> PostUpdateValue(SystemVariableValueRequest request)
        {
            // Both fields must be non-null. An empty string is still accepted as a value.
            if (request.Guid == null || request.Value == null)
                return new SystemVariableValueResponse { Success = false };

            // The same refresh-then-merge order as in Get is needed before the merged list is
            // searched.
            RefreshSystemVariablesList();

            List<SystemVariablesDefinition> definitions = MergeSystemVariables();

            // Guids are compared as lower-case strings, so the letter case in the request does not
            // affect the match.
            SystemVariablesDefinition item = definitions.FirstOrDefault(x => x.Guid.ToString().ToLowerInvariant() == request.Guid.ToLowerInvariant());
            if (item != null)
            {
                // The row that gets updated is the first merged entry with the same name, ignoring
                // case. It can be a different entry from the one matched by guid, such as a
                // user-specific value.
                SystemVariable value = definitions.FirstOrDefault(x => x.Name.ToLowerInvariant() == item.Name.ToLowerInvariant());

                // Whether the change is allowed is decided by the definition found by guid, not by
                // the value row chosen above.
                if (item.Editable) //Check that user is allowed to edit the variable.
                {
                    value.Value = request.Value;
                    // OrmLite's Update writes the row identified by the value object's primary
                    // key.
                    Db.Update(value);
                    return new SystemVariableValueResponse
                    {
                        Success = true
                    };
                }
                else
                {
                    return new SystemVariableValueResponse
                    {
                        Description = "No permission",
                        Success = false
                    };
                }
            }

            // An unknown guid returns false without a description, which separates it from the "No
            // permission" case.
            return new SystemVariableValueResponse
            {
                Success = false
            };

        }

        #endregion PostUpdateValue

        #endregion System Variables

        #region IconAndColorScheme

        /// <summary>
        /// Resolves icon, background colour, tooltip and type id for each reference. The inline
        /// comments give type 1 as tasks, 2 as jobs and 4 as employees, and any other type is
        /// looked up in Conversations. The tuple's second list holds fixed fallback entries for
        /// every request whose type is not 1, 2 or 4.
        /// </summary>
        public async Task<Tuple<List<ObjectReferenceIconColorSchemeSVGDTO>, List<ExpandoObject>>> PostIconAndColorScheme(IconAndColorRequest[] requests)
        {

            List<ObjectReferenceIconColorSchemeSVGDTO> result = new List<ObjectReferenceIconColorSchemeSVGDTO>();

            // Each type block runs only when at least one request of that type has a ReferenceId,
            // so the id set passed to its query is never empty.
            if (requests.Any(x => x.ReferenceType.GetValueOrDefault() == 1 && x.ReferenceId != null))  // Tasks
                using (IDbCommand command = Db.CreateCommand())
                {
                    // A task with a TicketTypeId shows as BaseTicket and takes the ticket icon
                    // colour; otherwise it shows as BaseTask with its task colour, and '#C70091'
                    // is the default. The tooltip is the colour or ticket-type name, a CR/LF pair,
                    // then the wbEnum status text when JobStatusID is below 4 on an active plan or
                    // TStatus is 3, and otherwise the word "Closed" supplied by nameof.
                    command.CommandText =
                        $@"SELECT	1 AS RefType, Task.TaskId AS RefId,
	                                        	CASE WHEN Task.TicketTypeId IS NULL THEN 'BaseTask' ELSE 'BaseTicket' END AS BaseIcon,
	                                        	CASE WHEN Task.TicketTypeId IS NULL THEN ISNULL(SysTaskColor.HTMLColor, '#C70091')
	                                        		ELSE ISNULL(TicketIcon.HTMLColor, '#C70091')
	                                        	END AS BackgroundColor,
	                                        	CASE WHEN Task.TicketTypeId IS NULL THEN ISNULL(SysTaskColor.ColorName, '#C70091') ELSE ISNULL(TicketType.TicketTypeName, '#C70091') END 
	                                        	+ NCHAR(13)+NCHAR(10) 
	                                        	+ CASE WHEN (Job.JobStatusID < 4 AND JobPlan.IsActive = 1) OR Task.TStatus = 3 THEN ISNULL(wbEnum.EnumDesc,'') 
	                                        	  ELSE '{nameof(JobStatus.Closed)}' 
	                                        	  END
	                                        	AS ToolTipText,
	                                        	ISNULL(Task.TicketTypeId, Task.TColourID) AS TypeId
	                                        FROM	{nameof(Task)} 
                                                INNER JOIN #@Ids AS Ids
		                                            ON Task.TaskId = Ids.IDValue
	                                        	INNER JOIN JobPlan 
	                                        		ON Task.PlanId = JobPlan.PlanId
	                                        	INNER JOIN Job 
	                                        		ON JobPlan.JobId = Job.JobID
	                                        	LEFT JOIN TicketType 
	                                        		ON Task.TicketTypeId = TicketType.TicketTypeId
	                                        	LEFT JOIN TicketIcon 
	                                        		ON TicketType.TicketIconId = TicketIcon.TicketIconId
	                                        	LEFT JOIN SysTaskColor  
	                                        		ON SysTaskColor.ColorId = task.TColourID
	                                        	LEFT JOIN wbEnum 
	                                        		ON wbEnum.EnumVal = Task.TStatus AND wbEnum.EnumHdrId = 118";

                    // The query joins on the ids of the type-1 requests, using the same filter as
                    // the guard above.
                    command.Parameters.Add(
                        WBIds.CreateUniqueIdsSqlParameter("@Ids",
                            requests.Where(x => x.ReferenceType.GetValueOrDefault() == 1 && x.ReferenceId != null)
                            .Select(x => x.ReferenceId.Value)));


                    // OrmLite maps the result columns RefType, RefId, BaseIcon, BackgroundColor,
                    // ToolTipText and TypeId onto the DTO by name.
                    result.AddRange(await command.ConvertToListAsync<ObjectReferenceIconColorSchemeSVGDTO>());
                }

            if (requests.Any(x => x.ReferenceType.GetValueOrDefault() == 2 && x.ReferenceId != null))  // Jobs
                using (IDbCommand command = Db.CreateCommand())
                {
                    // Jobs always use BaseJob. The colour is wbEnum.ValCd, defaulting to
                    // '#00d400', the tooltip is the enum name, and TypeId carries JobStatusID.
                    command.CommandText =
                        $@"SELECT	2 RefType, Job.JobID RefId,
                                            			'BaseJob' AS BaseIcon, 
                                            			ISNULL(wbEnum.ValCd, '#00d400') AS BackgroundColor,
                                            			wbEnum.EnumName AS ToolTipText,
                                            			Job.JobStatusID AS TypeId
                                            	FROM	Job  
                                                        INNER JOIN #@Ids AS Ids
		                                                    ON Job.JobID = Ids.IDValue
                                            			LEFT JOIN RessProjekter 
                                            				ON Job.ProjektID = RessProjekter.ProjektID
                                            			LEFT JOIN Cust 
                                            				ON Cust.custid = RessProjekter.RessID
                                            			LEFT JOIN wbEnum  
                                            				ON wbEnum.EnumVal = Job.JobStatusID AND wbEnum.EnumHdrId = 33";

                    // The same id-set binding as for tasks, restricted to type-2 requests.
                    command.Parameters.Add(
                        WBIds.CreateUniqueIdsSqlParameter("@Ids",
                            requests.Where(x => x.ReferenceType.GetValueOrDefault() == 2 && x.ReferenceId != null)
                            .Select(x => x.ReferenceId.Value)));

                    result.AddRange(await command.ConvertToListAsync<ObjectReferenceIconColorSchemeSVGDTO>());
                }

            if (requests.Any(x => x.ReferenceType.GetValueOrDefault() == 4 && x.ReferenceId != null))  // Employees
                using (IDbCommand command = Db.CreateCommand())
                {
                    // For employees, wbEnum.ValText gives the icon (defaulting to BaseResource)
                    // and ValCd gives the colour (defaulting to '#005c94'), with RessTypeID as
                    // TypeId.
                    command.CommandText =
                        @"SELECT	4 RefType, Ress.RessID RefId,
                                              			ISNULL(wbEnum.ValText, 'BaseResource') AS BaseIcon, 
                                              			ISNULL(wbEnum.ValCd, '#005c94') AS BackgroundColor,
                                              			wbEnum.EnumName AS ToolTipText,
                                              			Ress.RessTypeID AS TypeId
                                              	FROM	Ress
                                                        INNER JOIN #@Ids AS Ids
                                                            ON Ress.RessID = Ids.IDValue
                                              			LEFT JOIN wbEnum  
                                                            ON wbEnum.EnumVal = Ress.RessTypeID AND wbEnum.EnumHdrId = 111";

                    // The same id-set binding, restricted to type-4 requests.
                    command.Parameters.Add(
                        WBIds.CreateUniqueIdsSqlParameter("@Ids",
                            requests.Where(x => x.ReferenceType.GetValueOrDefault() == 4 && x.ReferenceId != null)
                            .Select(x => x.ReferenceId.Value)));

                    result.AddRange(await command.ConvertToListAsync<ObjectReferenceIconColorSchemeSVGDTO>());
                }

            // All additional types
            IEnumerable<IconAndColorRequest> remaningIds = requests.Where(x => x.ReferenceType != null && x.ReferenceId != null && ArrayExtensions.Contains(x.ReferenceType.Value, new uint[] { 1, 2, 4 }) == false);

            // The remaining set is requests with both a type and an id whose type is not 1, 2 or
            // 4. It is a lazy query, so Any and the later Select each evaluate the filter again.
            if (remaningIds.Any())
                using (IDbCommand command = Db.CreateCommand())
                {
                    // Conversations are matched on id and RefType together. The colour is '#' plus
                    // the ObjectReference HTMLColor, or '#00b300' when none exists, and TypeId is
                    // always 3.
                    command.CommandText =
                       @"SELECT	c.RefType, c.ConversationId AS RefId, 
	                                            		ISNULL(o.BaseIcon, 'BaseConversation') AS BaseIcon, 
	                                            		'#'+ISNULL(o.HTMLColor,  '00b300') AS BackgroundColor,
	                                            		'Simple conversation' AS ToolTipText,
	                                            		3 AS TypeId
	                                            FROM	Conversations c  
                                                        INNER JOIN #@Ids AS Ids
                                                            ON c.ConversationId = Ids.Id1 AND c.RefType = Ids.Id2
                                                        LEFT JOIN ObjectReference o 
                                                            ON c.RefType = o.ReferenceType
	                                            WHERE	c.RefType NOT IN(1,2,4)";

                    // Each WBMultiIds pair carries ReferenceId and ReferenceType, which the SQL
                    // joins as Id1 and Id2.
                    command.Parameters.Add(WBIds.CreateMultiUniqueIdsSqlParameter("@Ids",
                        remaningIds.Select(x => new WBMultiIds(x.ReferenceId.Value, x.ReferenceType.Value))));


                    result.AddRange(await command.ConvertToListAsync<ObjectReferenceIconColorSchemeSVGDTO>());
                }

            // Send reminder of whats left back
            IEnumerable<IconAndColorRequest> returnUnknown = requests.Where(x => ArrayExtensions.Contains(x.ReferenceType.GetValueOrDefault(), new uint[] { 1, 2, 4 }) == false);
            // A null type counts as 0 here, so this list takes every request outside types 1, 2
            // and 4, including those without an id and conversations already resolved above. Each
            // one gets the same fallback values; for example, a request with a null type and id 9
            // appears with RefType null.
            return Tuple.Create(result, returnUnknown.Select(x => new ExpandoObject()
            {
                { "BackgroundColor", "#00b300" },
                { "BaseIcon", "BaseConversation" },
                { "RefId", x.ReferenceId },
                { "RefType", x.ReferenceType },
                { "ToolTipText", "Simple conversation" },
                { "TypeId", 3 }
            }).ToList());

        }
        #endregion

        #region Material

        #region MaterialTypesPut 

        /// <summary>
        /// Validates the incoming material type, inserts it, and returns the new id.
        /// </summary>
        public async Task<GenericIdResponse> PutMutationMaterialTypes(
            MaterialTypesPutRequest request)
        {
            // Check incoming model
            if (request.AreValuesValid((dto, errors) => Validate<MaterialType>(dto, (valErrors) =>
                {
                    // Every validation error is copied into the collector's list. An invalid model
                    // returns an empty GenericIdResponse, with neither Id nor Error set.
                    foreach (var error in valErrors)
                        errors.Add(error);
                })) is false)
                return new GenericIdResponse();

            // GetRequestToken supplies the cancellation token for the insert.
            await Db.InsertAsync(request.MaterialType, token: GetRequestToken());
            // LastInsertId reads the identity produced by the insert just made on this same
            // connection, and the result is cast to int.
            return new GenericIdResponse()
            {
                Id = (int)Db.LastInsertId()
            };
        }

        #endregion MaterialTypesPut

        #region MaterialTypesMerge 

        /// <summary>
        /// Validates with DataAnnotations, checking every property because validateAllProperties is
        /// true, then updates the material type by primary key.
        /// </summary>
        public async Task<GenericBoolResponse> PostMutationMaterialTypes(
            MaterialTypesMergeRequest request)
        {
            (bool status, string error) = request.AreValuesValid((dto, errors) => System.ComponentModel.DataAnnotations.Validator.TryValidateObject(dto, new System.ComponentModel.DataAnnotations.ValidationContext(dto), errors, true), (error) => { });
            // The first validation message returned by AreValuesValid goes back to the caller.
            if (status is false)
                return new GenericBoolResponse(error);

            await Db.UpdateAsync(request.MaterialType, token: GetRequestToken());

            return new GenericBoolResponse(true);
        }

        #endregion MaterialTypesMerge

        #region MaterialGroupMaterials

        /// <summary>
        /// Lists the materials of one material group through a stored procedure, after normalising
        /// the filter, and formats names and prices for display.
        /// </summary>
        public async Task<GenericVirtualizeResponse<MaterialGroupMaterialResult>> GetMaterialGroupMaterials(
            MaterialGroupMaterialsRequest request)
        {
            // Start preparing data
            if (request.Filter is not null)
            {
                // An id list sent as "[]" is treated the same as no filter, so it does not set its
                // Has…Filter flag. Because Filter is a nullable value, it is rebuilt with the
                // with-expression.
                if (string.IsNullOrEmpty(request.Filter.Value.MaterialTypeIds) is false &&
                    request.Filter.Value.MaterialTypeIds is "[]")
                    request.Filter = request.Filter.Value with { MaterialTypeIds = null };

                if (string.IsNullOrEmpty(request.Filter.Value.WarehouseIds) is false &&
                    request.Filter.Value.WarehouseIds is "[]")
                    request.Filter = request.Filter.Value with { WarehouseIds = null };

                if (string.IsNullOrEmpty(request.Filter.Value.VATCodes) is false &&
                    request.Filter.Value.VATCodes is "[]")
                    request.Filter = request.Filter.Value with { VATCodes = null };

                // A false flag is turned into null, so only true counts as an active filter when
                // the flags are worked out below.
                if (request.Filter.Value.OnlyMaterialsGroupsWithoutAParent is false)
                    request.Filter = request.Filter.Value with { OnlyMaterialsGroupsWithoutAParent = null };
            }

            MaterialGroupDetail group = await Db.SingleByIdAsync<MaterialGroupDetail>(request.MaterialGroupId);

            // An unknown group id returns an empty response instead of an error.
            if (group is null)
                return new GenericVirtualizeResponse<MaterialGroupMaterialResult>();

            // The company's IsImperial and GalPrice settings are used in the unit-price
            // calculation below.
            Company comp = Db.SingleById<Company>(group.CompanyId);

            using (IDbCommand command = Db.CreateCommand())
            {
                // Command text and parameters are set only for an OrmLite-wrapped connection whose
                // provider is System.Data.SqlClient or Microsoft.Data.SqlClient. The text uses the
                // ODBC {CALL ...} escape syntax.
                if (this.Db is OrmLiteConnectionWrapper wrapper &&
                    (String.Equals(wrapper.DbProvider.DbProviderNameInvariant, "System.Data.SqlClient", StringComparison.OrdinalIgnoreCase) ||
                    String.Equals(wrapper.DbProvider.DbProviderNameInvariant, "Microsoft.Data.SqlClient", StringComparison.OrdinalIgnoreCase)))
                {
                    command.CommandText =
                        @"{CALL MaterialGroupMaterialOverview(@materialGroupId, @HasMaterialTypeFilter, @HasWarehouseFilter, @HasVATFilter, @OnlyHasParents)}";
                    // When the filter is missing or every part of it normalised to null, every
                    // flag parameter is passed as false.
                    if (request.Filter is null ||
                        (request.Filter.Value.MaterialTypeIds is null && request.Filter.Value.WarehouseIds is null && request.Filter.Value.VATCodes is null && request.Filter.Value.OnlyMaterialsGroupsWithoutAParent is null))
                    {
                        command.AddParam("IsActiveBit", false, DbType.Boolean);
                        command.AddParam("IsNotActiveBit", false, DbType.Boolean);
                        command.AddParam("materialGroupId", request.MaterialGroupId);
                        command.AddParam("HasMaterialTypeFilter", false, DbType.Boolean);
                        command.AddParam("HasWarehouseFilter", false, DbType.Boolean);
                        command.AddParam("HasVATFilter", false, DbType.Boolean);
                        command.AddParam("OnlyHasParents", false, DbType.Boolean);
                    }
                    else
                    {
                        // Each flag is true when its filter part survived the normalisation above.
                        // For example, MaterialTypeIds "[]" gives HasMaterialTypeFilter false.
                        command.AddParam("materialGroupId", request.MaterialGroupId);
                        command.AddParam("HasMaterialTypeFilter", request.Filter.Value.MaterialTypeIds is not null, DbType.Boolean);
                        command.AddParam("HasWarehouseFilter", request.Filter.Value.WarehouseIds is not null, DbType.Boolean);
                        command.AddParam("HasVATFilter", request.Filter.Value.VATCodes is not null, DbType.Boolean);
                        command.AddParam("OnlyHasParents", request.Filter.Value.OnlyMaterialsGroupsWithoutAParent is not null, DbType.Boolean);
                    }
                }

                // Each row is mapped for display. MaterialNumber "M1" with long name "Bolt"
                // becomes "M1 (Bolt)", and "M1" alone when there is no long name. A blank or null
                // name falls back to the long name, then the number. A row is flagged expired when
                // today's date is on or after ValidTo. Both prices are followed by the row's
                // currency code.
                VirtualiseResponse<MaterialGroupMaterialResult> result = VirtualiseResponse
                    .From(
                        request,
                        await command.ConvertToListAsync<MaterialGroupMaterialResult>(),
                        data => new(data.MaterialName,
                                            $"{data.MaterialNumber}{(data.MaterialLongName is not null ? $" ({data.MaterialLongName})" : "")}",
                                            data.MaterialName?.Trim() is "" or null ?
                                                data.MaterialLongName ?? data.MaterialNumber :
                                                data.MaterialName,
                                            DateTime.Now.Date >= data.ValidTo,
                                            data.MaterialNumber,
                                            data.MaterialLongName,
                                            $"{MaterialResult.CalculateMaterialUnitPrice(data, group.UnitID == 1, comp.IsImperial, comp.GalPrice == 2, 1)} {data.CurrencyCode}",
                                            $"{MaterialResult.CalculateMaterialConvertedPrice(data, 1)} {data.CurrencyCode}",
                                            data.MaterialTypeName,
                                            data.Vat,
                                            data.ImageId,
                                            data.MaterialId,
                                            data.MaterialGroupName
                                    )
                    );

                return result;
            }
        }

        #endregion MaterialGroupMaterials

        #region MaterialGroupPut 

        /// <summary>
        /// Creates or updates a material group. It validates the request, rejects duplicates, works
        /// out the group number, checks the parent, optionally creates missing default lookups,
        /// then inserts the group with tree placement or updates the existing group.
        /// </summary>
        public async Task<GenericIdResponse> PutMutationMaterialGroup(
            MaterialGroupPutRequest request)
        {
            // Check incoming model
            (bool status, string error) = request.AreValuesValid((dto, errors) =>
            {
                // Each dto is validated against its DataAnnotations attributes, with every
                // property checked.
                return System.ComponentModel.DataAnnotations.Validator.TryValidateObject(dto, new System.ComponentModel.DataAnnotations.ValidationContext(dto), errors, true);
            }, (error) => { });

            // A failed validation returns MissingRequestInformation with the collected message.
            if (status is false)
                return new GenericIdResponse()
                {
                    Error = new CustomValidationResult(error!, (int)CustomErrorCodes.MissingRequestInformation)
                };

            #region Get details, check/create warnings, check earily exit error statuses

            // Parent groups created automatically are recorded here and returned as CreatedIds on
            // the creation path.
            List<(BaseMaterialGroupPutRequestDto Group, int NewId)> createdGroups = [];
            Company currentCompany = await Db.SingleByIdAsync<Company>(request.CompanyId);

            // The company must exist, because its ParentId is needed to work out the highest group
            // number.
            if (currentCompany is null)
            {
                return new GenericIdResponse()
                {
                    Error = new CustomValidationResult("Invalid company id supplied.", (int)CustomErrorCodes.
                    InvalidCompanyId)
                };
            }

            // Check that material groups with the same group number does not exist
            MaterialGroupCheckDuplicate groupsWithSameNumber = await Db.SingleAsync<MaterialGroupCheckDuplicate>(mgcd => mgcd.GroupNr == request.GroupNumber);
            // A group that already uses this number is allowed only when it is the group being
            // updated. If group number 100 belongs to id 5, a request with MaterialGroupId 5
            // passes, while null or 6 returns DuplicateGroupNumber.
            if (groupsWithSameNumber is not null)
            {
                if (request.MaterialGroupId is null ||
                    (request.MaterialGroupId is not null &&
                    request.MaterialGroupId != groupsWithSameNumber.MaterialGroupID))
                {

                    return new GenericIdResponse()
                    {
                        Error = new CustomValidationResult("A group with this id already exists.", (int)CustomErrorCodes.DuplicateGroupNumber)
                    };
                }
            }

            // Check that no material groups with ALL same paramters exists
            MaterialGroupCheckDuplicate dupGroup;
            // When creating, any group with the same number and the same default unit, VAT,
            // warehouse and material type is a duplicate. When updating, the group being edited is
            // left out of that search.
            if (request.MaterialGroupId.HasValue is false)
            {
                dupGroup = await Db.SingleAsync<MaterialGroupCheckDuplicate>(
                    group => group.GroupNr == request.GroupNumber &&
                        group.UnitID == request.DefaultUnitId &&
                        group.VATCodeID == request.DefaultVATCodeId &&
                        group.WarehouseID == request.DefaultWarehouseId &&
                        group.MaterialTypeID == request.DefaultMaterialTypeId);
            }
            else
            {
                dupGroup = await Db.SingleAsync<MaterialGroupCheckDuplicate>(
                group => group.MaterialGroupID != request.MaterialGroupId.Value &&
                    group.GroupNr == request.GroupNumber &&
                group.UnitID == request.DefaultUnitId &&
                group.VATCodeID == request.DefaultVATCodeId &&
                group.WarehouseID == request.DefaultWarehouseId &&
                group.MaterialTypeID == request.DefaultMaterialTypeId);
            }

            if (dupGroup is not null)
            {
                return new GenericIdResponse()
                {
                    Error = new CustomValidationResult("A group with these exact settings already exists.", (int)CustomErrorCodes.DuplicateGroup)
                };
            }

            #endregion

            #region Validate parent, calculate group number and check other possible errors

            int newId;
            // Finds the highest GroupNr among groups of this company or its parent company, and
            // Single expects exactly one aggregate value.
            int maxGroupNumber = (int)Db.Column<int>(
                Db.From<MaterialGroupDetail>()
                .Select(x => Sql.As(Sql.Max(x.GroupNr), "GetMax"))
                .Where(x => x.CompanyId == request.CompanyId || x.CompanyId == currentCompany.ParentId)
                ).Single();

            int newGroupNr;
            // A new number is assigned when the request sends the header sentinel or null, or when
            // a new group asks for a number below the current maximum. With a maximum of 120:
            // creating with 50 gives 121, creating with 130 keeps 130, and updating with 50 keeps
            // 50. A negative max+1 becomes 1.
            if (request.GroupNumber is Constants.CalculatedMaterialGroupIdFromHeader or null ||
                (request.MaterialGroupId is null && request.GroupNumber < maxGroupNumber))
            {
                newGroupNr = maxGroupNumber + 1 < 0 ? 1 : maxGroupNumber + 1;
            }
            else
            {
                newGroupNr = request.GroupNumber.Value;
            }

            // A sub-group needs a parent id that is not negative and exists. The parent must also
            // pass IsParentOfOrHasParent against the group being edited, using the predicate
            // factory built on Db.
            if (request.IsSubGroup is true)
            {
                if (request.ParentMaterialGroupId is null or < 0)
                {
                    return new GenericIdResponse()
                    {
                        Error = new CustomValidationResult("Invalid material group was supplied.", (int)CustomErrorCodes.InvalidMaterialGroup)
                    };
                }

                MaterialGroupDetail parentGroup = await Db.SingleByIdAsync<MaterialGroupDetail>(request.ParentMaterialGroupId);
                if (parentGroup is null ||
                    WBExtensions.IsParentOfOrHasParent(parentGroup, request.MaterialGroupId, MaterialGroupParentPredicateFactory.CreateMaterialGroupParentsPredicateFactory(Db)) == false)
                {
                    return new GenericIdResponse()
                    {
                        Error = new CustomValidationResult("Invalid material group was supplied.", (int)CustomErrorCodes.InvalidMaterialGroup)
                    };
                }
            }

            #endregion

            #region Create missing data

            bool createdMissingResource = false;
            // Only new groups resolve their defaults. Each default id that is null or the sentinel
            // but has a name is looked up by that name, and when none is found a row is created
            // unless CreateMissingResources is explicitly false (null allows creation).
            if (request.MaterialGroupId.HasValue is false)
            {
                // Try to find any missing database key data
                // We do this one later, as we only want to look up if its strictly needed

                if (request.DefaultUnitId is Constants.CalculatedMaterialGroupIdFromHeader or null &&
                    request.DefaultUnit is not null)
                {
                    Unit unit = await Db.SingleAsync<Unit>(x => x.UnitName == request.DefaultUnit);
                    if (unit is not null)
                    {
                        request.DefaultUnitId = unit.UnitID;
                    }
                    else if (request.CreateMissingResources is not false)
                    {
                        if (createdMissingResource is false)
                            createdMissingResource = true;

                        unit = new Unit()
                        {
                            UnitName = request.DefaultUnit,
                            UnitDesc = request.DefaultUnit,
                            UnitTypeID = 1
                        };

                        // The new identity is written to both the entity and the request, so the
                        // group insert below uses it.
                        newId = (int)await Db.InsertAsync(unit, selectIdentity: true);
                        request.DefaultUnitId = unit.UnitID = newId;

                    }
                }

                if (request.DefaultVATCodeId is Constants.CalculatedMaterialGroupIdFromHeader or null &&
                    request.DefaultVATCode is not null)
                {
                    Vat vat = await Db.SingleAsync<Vat>(x => x.Description == request.DefaultVATCode);
                    if (vat is not null)
                    {
                        request.DefaultVATCodeId = vat.VatId;
                    }
                    else if (request.CreateMissingResources is not false)
                    {
                        if (createdMissingResource is false)
                            createdMissingResource = true;

                        // A VAT code created here is a sale code, with EU business, purchase and
                        // reversed VAT all off.
                        vat = new Vat()
                        {
                            Description = request.DefaultVATCode,
                            EuBussines = false,
                            Purchase = false,
                            Sale = true,
                            UseReversedVAT = false,
                            OldId = 5
                        };

                        newId = (int)await Db.InsertAsync(vat, selectIdentity: true);
                        request.DefaultVATCodeId = vat.VatId = newId;
                    }
                }

                // A warehouse value of 0 also skips the lookup, in the same way as null.
                if (request.DefaultWarehouseId is Constants.CalculatedMaterialGroupIdFromHeader or null &&
                    request.DefaultWarehouse is not null && request.DefaultWarehouse != 0)
                {
                    WarehouseLocation warehouse = await Db.SingleAsync<WarehouseLocation>(x => x.Name == request.DefaultWarehouse);
                    if (warehouse is not null)
                    {
                        request.DefaultWarehouseId = warehouse.WarehouseLocationId;
                    }
                    else if (request.CreateMissingResources is not false)
                    {
                        if (createdMissingResource is false)
                            createdMissingResource = true;

                        // The request's EmployeeId becomes the manager of a warehouse created
                        // here.
                        warehouse = new WarehouseLocation()
                        {
                            Name = request.DefaultWarehouse,
                            IsSelfService = false,
                            ManagerId = request.EmployeeId
                        };

                        newId = (int)await Db.InsertAsync(warehouse, selectIdentity: true);
                        request.DefaultWarehouseId = warehouse.WarehouseLocationId = newId;
                    }
                }

                if (request.DefaultMaterialTypeId is Constants.CalculatedMaterialGroupIdFromHeader or null &&
                    request.DefaultMaterialType is not null)
                {
                    MaterialType materialType = await Db.SingleAsync<MaterialType>(x => x.MaterialTypeName == request.DefaultMaterialType);

                    if (materialType is not null)
                    {
                        request.DefaultMaterialTypeId = materialType.MaterialTypeId;
                    }
                    else if (request.CreateMissingResources is not false)
                    {
                        if (createdMissingResource is false)
                            createdMissingResource = true;

                        materialType = new MaterialType()
                        {
                            MaterialTypeName = request.DefaultMaterialType
                        };

                        newId = (int)await Db.InsertAsync(materialType, selectIdentity: true);
                        request.DefaultMaterialTypeId = materialType.MaterialTypeId = newId;
                    }
                }

            }

            #endregion

            #region Make group if none exists, as expected

            // Look up all the material groups
            HashSet<MaterialGroupDetail> exisistingGroups = [.. Db.SelectByIds<MaterialGroupDetail>([request.MaterialGroupId, request.ParentMaterialGroupId])];

            // No material groups exists in database for this request
            if (request.MaterialGroupId.HasValue is false &&
                exisistingGroups.Count is 0)
            {
                // Check we need to attempt creating a new parent group
                if (request.IsSubGroup is true &&
                    request.ParentMaterialGroupId.HasValue is false &&
                    request.ParentMaterialGroupNumber is not 0)
                {
                    // This creation path is reached only when no MaterialGroupId is given and
                    // neither the id nor the parent id loaded a row. A sub-group with a parent
                    // number but no parent id looks its parent up by GroupNr within the company.
                    MaterialGroupDetail oldParentGroup = await Db.SingleAsync<MaterialGroupDetail>(x => x.GroupNr == request.ParentMaterialGroupNumber && x.CompanyId == request.CompanyId);
                    if (oldParentGroup is null)
                    {

                        // A new parent is placed after the highest Right2 over all groups: a
                        // maximum of 40 gives Left2 41 and Right2 42. With no rows, both values
                        // stay null.
                        int? maxRight = Db.Scalar<int?>(Db.From<MaterialGroupDetail>().Select(x => Sql.As(Sql.Max(x.Right2), "GetMax")));
                        MaterialGroupDetail newParentGroup = new()
                        {
                            MaterialGroupName = $"New - {request.ParentMaterialGroupNumber}",
                            LocalName = $"New - {request.ParentMaterialGroupNumber}",
                            GroupNr = request.ParentMaterialGroupNumber.Value,
                            CompanyId = request.CompanyId,
                            Left2 = maxRight + 1,
                            Right2 = maxRight + 2
                        };

                        // The created parent's id is written back to the request, so the child's
                        // placement and tree link below use it.
                        request.ParentMaterialGroupId = (int)await Db.InsertAsync<MaterialGroupDetail>(newParentGroup, selectIdentity: true);
                        createdGroups.Add((new BaseMaterialGroupPutRequestDto()
                        {
                            MaterialGroupName = newParentGroup.MaterialGroupName,
                            LocalName = newParentGroup.LocalName,
                            GroupNumber = request.ParentMaterialGroupNumber.Value
                        }, request.ParentMaterialGroupId.Value));
                    }
                }

                // Set tree left value
                MaterialGroupDetail patentGroupForTreeSetup = await Db.SingleByIdAsync<MaterialGroupDetail>(request.ParentMaterialGroupId);
                // The left value is found relative to the parent, which may be null. With no
                // placement the group gets Left2 1 and Right2 2; a placement of 15 gives 15 and
                // 16.
                int? leftTreeValue = await FindTreePlacement(patentGroupForTreeSetup, comp => comp.Left2, comp => comp.IsPrimary);

                // Create new material group
                MaterialGroupDetail newGroup = new()
                {
                    LocalName = request.MaterialGroupName,
                    MaterialGroupName = request.MaterialGroupName,
                    DefUnitId = request.DefaultUnitId,
                    GroupNr = newGroupNr,
                    VATCodeId = request.DefaultVATCodeId,
                    WarehouseId = request.DefaultWarehouseId,
                    MaterialTypeId = request.DefaultMaterialTypeId,
                    CompanyId = request.CompanyId,
                    Left2 = leftTreeValue ?? 1,
                    Right2 = leftTreeValue + 1 ?? 2
                };

                // The group row is inserted first. Only after that does a sub-group get linked to
                // its parent through the nested-tree relationship mapping.
                newId = (int)await Db.InsertAsync(newGroup, selectIdentity: true);

                if (request.IsSubGroup is true)
                {
                    // The mapping is built from GroupsBuilder_Materials_ChildGroupsFourRight, and
                    // AddRemoveFromTreeSet attaches the new id under ParentMaterialGroupId.
                    NestedTreeHelper nestedHelper = NestedTreeHelper.BuildRelationshipMapping<MaterialGroupDetail, int?, int, MaterialGroupDetail>(Db, GroupsBuilder_Materials_ChildGroupsFourRight);
                    bool nestedTreeStatus = nestedHelper.AddRemoveFromTreeSet(newId, request.ParentMaterialGroupId);
                }

                // The new group id is returned together with any parent groups that were created
                // on the way.
                return new()
                {
                    Id = newId,
                    CreatedIds = createdGroups
                };
            }

            #endregion

            #region add or handle updates to groups that already exists else

            // Null when no MaterialGroupId was given. Otherwise this is the loaded row that gets
            // updated below.
            MaterialGroupDetail group = exisistingGroups.FirstOrDefault(x => x.MaterialGroupId == request.MaterialGroupId);

            int value;
            WBCurrency wbc;
            WBUnit wbu;
            // Without a MaterialGroupId this branch runs only when the parent id loaded a row, so
            // the First lookups on the parent below find it in exisistingGroups.
            if (request.MaterialGroupId.HasValue is false)
            {
                // This is the new group that does not exists
                // So we are creating a new group
                // As we have already found existing mapping points for the parent
                group = new()
                {
                    LocalName = request.MaterialGroupName,
                    MaterialGroupName = request.MaterialGroupName,
                    DefUnitId = request.DefaultUnitId,
                    Description = request.MaterialGroupName,
                    GroupNr = newGroupNr,
                    VATCodeId = request.DefaultVATCodeId,
                    WarehouseId = request.DefaultWarehouseId,
                    MaterialTypeId = request.DefaultMaterialTypeId,
                    CompanyId = request.CompanyId,
                    IDPath = "",
                    ShowOnWB = true,
                    OnlineStore = false,
                    TabOrder = 1
                };

                // Update parent tree number here
                int? parentGroupTreeValue = exisistingGroups.First(x => x.MaterialGroupId == request.ParentMaterialGroupId).Right2;
                // Set tree left value
                int? leftTreeValue = WBExtensions.FindTreePlacement(function =>
                {
                    // The placement callback takes the largest distinct column value OrmLite
                    // returns for the company's groups, and falls back to 1 when that is null.
                    int? max = Db.ColumnDistinct<int>(Db.From<MaterialGroupDetail>().Where(x => x.CompanyId == request.CompanyId))
                        .Max();
                    return max ?? 1;
                });

                // A placement of 30 gives Left2 30 and Right2 31. A null placement gives Left2 2
                // and Right2 1.
                group.Left2 = leftTreeValue ?? 2;
                group.Right2 = leftTreeValue + 1 ?? 1;

                // The identity is stored on the group and in value, which the partial updates
                // below use in their where clauses.
                group.MaterialGroupId = value = (int)await Db.InsertAsync(group, selectIdentity: true);

                // When a currency is supplied, only CurrencyUnitID is written after the insert,
                // taken from the WBCurrency built from it.
                if (request.UseCurrency is not null)
                {
                    // Add currency information, if user gave any
                    wbc = new WBCurrency(request.UseCurrency);
                    await Db.UpdateOnlyAsync(() => new MaterialGroupDetail()
                    {
                        CurrencyUnitID = wbc.CurrencyId,
                    }, x => x.MaterialGroupId == value);
                }

                // When DefaultUnit is given, DefUnitId is overwritten with the unit id that WBUnit
                // resolves, replacing the default set at insert.
                if (request.DefaultUnit is not null)
                {
                    // Add unit information, if user gave any
                    wbu = new WBUnit(request.DefaultUnit);
                    await Db.UpdateOnlyAsync(() => new MaterialGroupDetail()
                    {
                        DefUnitId = wbu.UnitId,
                    }, x => x.MaterialGroupId == value);
                }

                // Sub-groups re-read the parent's Right2 and search for a placement among the
                // company's groups below it, then link the new group under its parent through the
                // nested-tree helper.
                if (request.IsSubGroup is true)
                {
                    parentGroupTreeValue = exisistingGroups.First(x => x.MaterialGroupId == request.ParentMaterialGroupId).Right2;
                    leftTreeValue = WBExtensions.FindTreePlacement(parentGroupTreeValue,
                        parentTreeValue => Db.ColumnDistinct<int>(
                            Db.From<MaterialGroupDetail>()
                            .Select(x => Sql.As(Sql.Max(x.Right2), "GetMax"))
                            .Where(
                                x => x.CompanyId == request.CompanyId && x.Right2 < parentTreeValue)
                            ).FirstOrDefault());

                    // Create a relationsship for parent and child
                    NestedTreeHelper nestedHelper = NestedTreeHelper.BuildRelationshipMapping<MaterialGroupDetail, int?, int, MaterialGroupDetail>(Db, GroupsBuilder_Materials_ChildGroupsFourRight);
                    bool nestedTreeStatus = nestedHelper.AddRemoveFromTreeSet(value, request.ParentMaterialGroupId);
                }
            }
            else
            {
                // This is an existing group, just update the new values into the
                // existing material group
                group.MaterialGroupName = request.MaterialGroupName;
                // On update, the name, unit, group number, VAT, warehouse and material type are
                // copied onto the loaded row; the tree values are not touched.
                group.LocalName = request.MaterialGroupName;
                group.DefUnitId = request.DefaultUnitId;
                group.GroupNr = newGroupNr;
                group.VATCodeId = request.DefaultVATCodeId;
                group.WarehouseId = request.DefaultWarehouseId;
                group.MaterialTypeId = request.DefaultMaterialTypeId;

                // A supplied currency replaces CurrencyUnitID, and a supplied DefaultUnit below
                // overrides the DefUnitId copied above.
                if (request.UseCurrency is not null)
                {
                    wbc = new WBCurrency(request.UseCurrency);
                    group.CurrencyUnitID = wbc.CurrencyId;
                }

                if (request.DefaultUnit is not null)
                {
                    // Add unit information, if user gave any
                    wbu = new WBUnit(request.DefaultUnit);
                    group.DefUnitId = wbu.UnitId;
                }

                // UpdateAsync writes the whole row by its primary key.
                await Db.UpdateAsync(group);
            }
            // Returns the id of the updated group, or of the newly inserted one on the creation
            // path without a group id.
            return new() { Id = group.MaterialGroupId };

            #endregion
        }

        #endregion MaterialGroupPut

        #region MaterialGroupDelete 

        /// <summary>
        /// Deletes a material group. It can first move the group's materials to another group, then
        /// runs the CheckMatOpenPosts and CheckMatGroup procedures, and the IsDeleted output of
        /// CheckMatGroup becomes the result.
        /// </summary>
        public async Task<GenericBoolResponse> DeleteMutationMaterialGroup(
            MaterialGroupDeleteRequest request)
        {
            MaterialGroup group = await Db.SingleByIdAsync<MaterialGroup>(request.MaterialGroupId);

            // An unknown group id returns MissingInformationInDatabase before any change is made.
            if (group is null)
                return new GenericBoolResponse(
                    "No material group was found with this materialGroupId from the database.",
                    (int)CustomErrorCodes.MissingInformationInDatabase); ;

            // Check and update material group materials

            List<MaterialGroupDetail> materialGroups = NestedTreeHelper.GetRelationshipSet<MaterialGroupDetail>(Db, GroupsBuilder_Materials_ChildGroupsFourRight, request.MaterialGroupId);

            // Check we should move materials to another group
            if (request.MoveMaterialsToGroupId is not null)
            {
                // The destination must be in the relationship set that NestedTreeHelper returns
                // for this group; any other id is refused before materials move.
                if (materialGroups.Any(x => x.MaterialGroupId == request.MoveMaterialsToGroupId.Value) is false)
                {
                    return new GenericBoolResponse(
                        "Unable to find destination material group to place current materials.",
                        (int)CustomErrorCodes.MissingInformationInDatabase);
                }

                // Move all materials to correct location
                await Db.UpdateOnlyAsync(() => new Materials() { MaterialGroupId = request.MoveMaterialsToGroupId.Value }, x => x.MaterialGroupId == request.MaterialGroupId);
            }

            // Delete open postings first, due to FK
            using (IDbCommand command = Db.SqlProc("CheckMatOpenPosts", new { CompanyID = request.CompanyId }))
            {
                // CheckMatOpenPosts runs per company with a boolean IsDeleted output parameter,
                // and it runs before the group check.
                command.AddParam("IsDeleted", direction: ParameterDirection.Output, dbType: DbType.Boolean);
                await command.ExecuteNonQueryAsync();
            }

            // An external call is due, as we need to validate the resource is now empty
            // As soon as this logic is done on the server its easier
            using (IDbCommand command = Db.SqlProc("CheckMatGroup", new { CompanyID = request.CompanyId, MaterialGroupID = request.MaterialGroupId }))
            {
                // The IsDeleted output filled by CheckMatGroup is converted to bool and returned
                // as the response value.
                IDbDataParameter parameter = command.AddParam("IsDeleted", direction: ParameterDirection.Output, dbType: DbType.Boolean);
                await command.ExecuteNonQueryAsync();

                return new GenericBoolResponse(value: Convert.ToBoolean(parameter.Value));
            }
        }

        #endregion MaterialGroupDelete

        #endregion Material
    }
}
