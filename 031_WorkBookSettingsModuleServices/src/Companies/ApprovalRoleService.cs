/*
 * Serves authenticated endpoints that read, add, patch and remove approval roles, read approval
 * role type references, and report which companies have a role and approval type combination
 * enabled. Role reads inner join each role to its type reference row on role id and approval type
 * and keep only references marked Ready. Adds and removes run stored procedures after a settings
 * access check, then publish an insert or delete notification carrying the role's id, approval
 * type and role id. Patching is handed to an updater built in the constructor. The batched
 * visualization reads return an entry for every request, using an empty company list where nothing
 * matched.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
// using WorkBook.Shared.ServiceModel.DTO.Settings.Dimension; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Translation; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Messages.Settings.Company; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Utility;
// using WorkBook.Utility.DTO.Match; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.RestEngine.Shared.Enums; (namespace held by no part)
using WorkBook.Settings.Module.Services.Companies.Logic;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Jobs;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Notifications;


namespace WorkBook.Settings.Module.Services.Companies
{
    [Authenticate]
    public class ApprovalRoleService : WorkBookService
    {
        #region Updaters

        /// <summary>
        /// Used only by Patch, which passes the incoming patch straight through to it.
        /// </summary>
        private IApprovalRoleUpdater approvalRoleUpdater;

        #endregion

        public ApprovalRoleService()
	    {
			// Builds the patch pipeline from the inherited connector, configuration, session,
			// notifier, message provider and access checker, plus an ObjectPatcher and a
			// JobQuerier over the same connector.
			approvalRoleUpdater = new ApprovalRoleUpdater(new ObjectPatcher(_dbConnector, _configurationFromDb, _userSessionProvider), _notifier, _userSessionProvider, _messageProvider, new JobQuerier(_dbConnector), _settingsAccessChecker);
		}

        #region Approval Role

        /// <summary>
        /// Get Approval Roles.
        /// </summary>
        /// <param name="request">Request object.</param>
        /// <returns>Returns a list of all Approval Role.</returns>
        public async Task<List<ApprovalRole>> Get(ApprovalRolesRequest request)
        {
            // A request without a company falls back to the caller's company, so the list is
            // scoped to one company unless the session has none either.
            if (!request.CompanyId.HasValue)
            {
                request.CompanyId = UserSession.CompanyId;
            }

            var sq = Db.From<ApprovalRole>();

            // The inner join drops any role whose role id and approval type have no type reference
            // row, because ApproveType on the reference is matched against ApprovalTypeId on the
            // role.
            sq.Join<ApprovalRoleTypeReference>((approvalRole, approvalRoleTypeReference) =>
                approvalRole.RoleId == approvalRoleTypeReference.RoleId && 
                approvalRole.ApprovalTypeId == approvalRoleTypeReference.ApproveType);

            // The inner join to Company drops roles whose company row does not exist.
            sq.Join<Company>((appRole, comp) => appRole.CompanyId == comp.Id);

            if (request.ApprovalTypeId.HasValue)
                sq.Where(x => x.ApprovalTypeId == request.ApprovalTypeId);
            if (request.CompanyId.HasValue)
                sq.Where(x => x.CompanyId == request.CompanyId.Value);
            if (request.Active.HasValue)
                sq.Where(x => x.Active == request.Active);

            // This filter is applied on every call, so references not marked Ready never appear,
            // whatever the request holds.
            sq.Where<ApprovalRoleTypeReference>(x => x.Ready == true);

            sq.OrderBy(x => x.RoleId);

            return await Db.SelectAsync(sq);
        }

        /// <summary>
        /// Get approval role from Id.
        /// </summary>
        /// <param name="request">Request object with 
        /// Id:int
        /// </param>
        /// <returns>Returns Approval Role object.</returns>
        public async Task<ApprovalRole> Get(ApprovalRoleRequest request)
        {
            // Returns null when no row has the id, with no company or access filtering; Delete
            // relies on that null.
            return await Db.SingleByIdAsync<ApprovalRole>(request.Id);
        }

        /// <summary>
        /// Patch an approval role.
        /// </summary>
        /// <param name="request">ApprovalRolePatchRequest with:
        /// Patch:Patch
        /// </param>
        /// <returns>True</returns>
        [RequiredRole("2")]
        public async Task<bool> Patch(ApprovalRolePatchRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // The method returns true whenever the awaited patch finishes without throwing.
            await approvalRoleUpdater.Patch(request.Patch);

            return true;
        }

        /// <summary>
        /// Add ApprovalRole
        /// </summary>
        /// <param name="request">ApprovalRoleInsertRequest with
        /// CompanyId:int
        /// RoleId:int
        /// ApprovalTypeId:int
        /// </param>
        /// <returns>ApprovalRole</returns>
        [RequiredRole("2")]
        public async Task<ApprovalRole> Put(ApprovalRoleInsertRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));
            
            // Same company fallback as the list read, applied before the access check so the check
            // sees the effective company.
            if (request.CompanyId == null)
            {
                request.CompanyId = UserSession.CompanyId;
            }
            
            // Runs before the procedure so the insert is attempted only for a company whose
            // settings the caller may change.
            await CheckAccessToSettings(request.CompanyId, true);
            
            using (var cmd = Db.SqlProc("ApprovalRoleAdd",
                new 
                { 
                    UserId = UserSession.UserId, 
                    CompanyId = request.CompanyId, 
                    ApprovalTypeId = request.ApprovalTypeId,
                    RoleId = request.RoleId
                }
            ))
            {
                // The procedure writes the new row's id into this output parameter, which can only
                // be read after the command has executed.
                var recordId = cmd.AddParam("RecordId", direction: ParameterDirection.Output, dbType: DbType.Int32);

                await cmd.ExecuteNonQueryAsync(); 
                
                // Re-reads the inserted row so the caller and the notification get the values as
                // stored, including any the procedure filled in.
                var approvalRole = await Db.SingleByIdAsync<ApprovalRole>((int)recordId.Value);
                
                // If the row cannot be found, no notification is sent and null is returned.
                if (approvalRole != null)
                {
                    //Send approvalRole details to the notification channel
                    var approvalRoleNotification = new ApprovalRoleNotification()
                    {
                        Id = approvalRole.Id,
                        ApprovalTypeId = approvalRole.ApprovalTypeId,
                        RoleId = approvalRole.RoleId,
                        Type = NotificationType.Insert
                    };

                    SendToChannel(approvalRoleNotification);
                }
                
                return approvalRole;
            }
        }

        /// <summary>
        /// Remove ApprovalRole
        /// </summary>
        /// <param name="request">ApprovalRoleDeleteRequest with
        /// Id:int
        /// </param>
        /// <returns>Bool.</returns>
        [RequiredRole("2")]
        public async Task<bool> Delete(ApprovalRoleDeleteRequest request)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            // Reads the row before deleting it, both to find its company for the access check and
            // to keep its fields for the notification. An unknown id returns false without error.
            var approvalRole = await Get(new ApprovalRoleRequest { Id = request.Id });

            if (approvalRole == null)
                return false;

            // Access is checked against the company stored on the row, not against anything the
            // request supplies.
            await CheckAccessToSettings(approvalRole.CompanyId, true);

            using (var cmd = Db.SqlProc("ApprovalRoleRemove",
                new 
                {
                    UserId = UserSession.UserId,
                    Id = request.Id
                }
            ))
            {
                // Once this runs the row is gone, so the notification below can only be built from
                // the copy read earlier.
                await cmd.ExecuteNonQueryAsync();
            }
            
            // Send approvalRole details to the notification channel
            var approvalRoleNotification = new ApprovalRoleNotification()
            {
                Id = approvalRole.Id,
                ApprovalTypeId = approvalRole.ApprovalTypeId,
                RoleId = approvalRole.RoleId,
                Type = NotificationType.Delete
            };

            SendToChannel(approvalRoleNotification);

            return true;
        }

        #endregion

        #region Approval Role Type Reference

        /// <summary>
        /// Get Approval Role Type Reference from Id.
        /// </summary>
        /// <param name="request">ApprovalRoleTypeReferenceRequest with 
        /// Id:int
        /// </param>
        /// <returns>Returns Approval Role Type Reference object.</returns>
        public async Task<ApprovalRoleTypeReference> Get(ApprovalRoleTypeReferenceRequest request)
        {
            return await Db.SingleByIdAsync<ApprovalRoleTypeReference>(request.Id);
        }

        /// <summary>
        /// Each supplied filter narrows the result, and all of them must match. An empty request
        /// returns every reference row, Ready or not, unlike the role list.
        /// </summary>
        public async Task<List<ApprovalRoleTypeReference>> Get(ApprovalRoleTypeReferencesRequest request)
        {
            var sq = Db.From<ApprovalRoleTypeReference>();

            if (request.Ready.HasValue)
                sq.Where(x => x.Ready == request.Ready);
            if (request.ResourceIsRequired.HasValue)
                sq.Where(x => x.ResourceIsRequired == request.ResourceIsRequired);
            if (request.RoleId.HasValue)
                sq.Where(x => x.RoleId == request.RoleId);
            if (request.EnableDimensionRole.HasValue)
                sq.Where(x => x.EnableDimensionRole == request.EnableDimensionRole);
            if (request.ApproveType.HasValue)
                sq.Where(x => x.ApproveType == request.ApproveType);
            
            return await Db.SelectAsync(sq);
        }

        #endregion

        #region Approval Roles Enabled

        /// <summary>
        /// With a single request, the role and type filters leave only that pair, so the first
        /// entry is its result, or the empty placeholder if nothing matched.
        /// </summary>
        public async Task<ApprovalRolesEnabledVisualization> Get(ApprovalRoleEnabledVisualizationRequest request)
        {
            return (await Get(new[] { request })).FirstOrDefault();
        }

        public async Task<List<ApprovalRolesEnabledVisualization>> Get(ApprovalRoleEnabledVisualizationRequest[] requests)
        {
            var resp = new List<ApprovalRolesEnabledVisualization>();

            // Finds the companies with an active role whose type reference is Ready, for the
            // requested role and approval type pairs.
            var dbQuery = Db.From<ApprovalRole>();

            dbQuery.Join<ApprovalRoleTypeReference>((ar, artr) => ar.RoleId == artr.RoleId && ar.ApprovalTypeId == artr.ApproveType);

            dbQuery.Where<ApprovalRole>(x => x.Active == true);
            dbQuery.Where<ApprovalRoleTypeReference>(x => x.Ready == true);

            // Role ids and approval types are filtered as two separate lists, so any combination
            // of them can match. For example, requests (1,10) and (2,20) also match rows for role
            // 1 with type 20, and such extra pairs appear in the result.
            dbQuery.WBIn(x => x.RoleId, requests.Map(x => x.Id));
            dbQuery.WBIn(x => x.ApprovalTypeId, requests.Map(x => x.ApprovalTypeId));

            // Distinct on role, company and type, so a company is listed at most once per role and
            // type pair.
            dbQuery.SelectDistinct(x => new { x.RoleId, x.CompanyId, x.ApprovalTypeId });

            var approvalRoleEnabled = await Db.WBSelectAsync(dbQuery);

            // No matching rows gives one empty entry per request, in request order.
            if (approvalRoleEnabled.Count == 0)
            {
                for (int i = 0; i < requests.Length; i++)
                {
                    resp.Add(new ApprovalRolesEnabledVisualization
                    {
                        RoleId = requests[i].Id,
                        ApprovalTypeId = requests[i].ApprovalTypeId,
                        CompanyIds = new List<int>()
                    });
                }
                return resp;
            }
            
            // group by roleId and approvalTypeId
            var groupedResults = new Dictionary<int, Dictionary<int, List<int>>>();
            // Nested dictionaries keyed by role id, then approval type. For example, rows (role 5,
            // company 3, type 1) and (role 5, company 1, type 1) collect into groupedResults[5][1]
            // = [3, 1], which is sorted below to [1, 3].
            foreach (var approvalRole in approvalRoleEnabled)
            {
                if(!groupedResults.ContainsKey(approvalRole.RoleId))
                    groupedResults[approvalRole.RoleId] = new Dictionary<int, List<int>>();

                if(!groupedResults[approvalRole.RoleId].ContainsKey(approvalRole.ApprovalTypeId))
                    groupedResults[approvalRole.RoleId][approvalRole.ApprovalTypeId] = new List<int>();
                
                groupedResults[approvalRole.RoleId][approvalRole.ApprovalTypeId].Add(approvalRole.CompanyId);
            }
            foreach (var roleKeyValue in groupedResults)
            {
                foreach (var approvalTypeKeyValue in roleKeyValue.Value)
                {
                    approvalTypeKeyValue.Value.Sort();
                    resp.Add(new ApprovalRolesEnabledVisualization
                    {
                        RoleId = roleKeyValue.Key,
                        ApprovalTypeId = approvalTypeKeyValue.Key,
                        CompanyIds = approvalTypeKeyValue.Value
                    });
                }
            }

            // Adds an empty entry for each requested pair that no row produced, so callers can
            // look up every pair they asked for.
            for (int i = 0; i < requests.Length; i++)
            {
                if (!resp.Exists(x => x.RoleId == requests[i].Id && x.ApprovalTypeId == requests[i].ApprovalTypeId))
                {
                    resp.Add(new ApprovalRolesEnabledVisualization
                    {
                        RoleId = requests[i].Id,
                        ApprovalTypeId = requests[i].ApprovalTypeId,
                        CompanyIds = new List<int>()
                    });
                }
            }
            return resp;
        }

        public async Task<ApprovalRoleCompaniesEnabledVisualization> Get(ApprovalRolesCompanyEnabledVisualizationRequest request)
        {
            return (await Get(new[] { request })).FirstOrDefault();
        }

        /// <summary>
        /// Lists the companies where each requested approval type is enabled, with the request Id
        /// used as the approval type.
        /// </summary>
        public async Task<List<ApprovalRoleCompaniesEnabledVisualization>> Get(ApprovalRolesCompanyEnabledVisualizationRequest[] requests)
        {
            var resp = new List<ApprovalRoleCompaniesEnabledVisualization>();

            var dbQuery = Db.From<ApprovalRole>();

            dbQuery.Join<ApprovalRoleTypeReference>((approvalRole, approvalRoleTypeReference) => 
                approvalRole.RoleId == approvalRoleTypeReference.RoleId && 
                approvalRole.ApprovalTypeId == approvalRoleTypeReference.ApproveType);

            // Joins Company so the company ids come from existing company rows.
            dbQuery.Join<Company>((appRole, comp) => appRole.CompanyId == comp.Id);

            dbQuery.Where<ApprovalRole>(x => x.Active == true);
            dbQuery.Where<ApprovalRoleTypeReference>(x => x.Ready == true);

            // Only approval type is filtered here, so a company counts once it has any active,
            // Ready role of that type.
            dbQuery.WBIn(x => x.ApprovalTypeId, requests.Map(x => x.Id));

            // Distinct on company and type, so a company is listed at most once per approval type
            // even when several of its roles qualify.
            dbQuery.SelectDistinct<ApprovalRole, Company>((ar, c) => new
            {
                CompanyId = c.Id,
                ApprovalTypeId = ar.ApprovalTypeId
            });

            var approvalRoleEnabled = await Db.WBSelectAsync(dbQuery);

            // When nothing matches, returns one empty entry per request in request order, skipping
            // the sort done at the end.
            if (approvalRoleEnabled.Count == 0)
            {
                for (int i = 0; i < requests.Length; i++)
                {
                    resp.Add(new ApprovalRoleCompaniesEnabledVisualization
                    {
                        ApprovalTypeId = requests[i].Id,
                        CompanyIds = new List<int>()
                    });
                }
                return resp;
            }

            // group by approvalTypeId
            var groupedResults = new Dictionary<int, List<int>>();
            // Groups company ids by approval type. For example, rows (company 4, type 2) and
            // (company 2, type 2) become [4, 2], which is sorted to [2, 4].
            foreach (var approvalRole in approvalRoleEnabled)
            {
                if(!groupedResults.ContainsKey(approvalRole.ApprovalTypeId))
                    groupedResults[approvalRole.ApprovalTypeId] = new List<int>();

                groupedResults[approvalRole.ApprovalTypeId].Add(approvalRole.CompanyId);
            }
            foreach (var roleKeyValue in groupedResults)
            {
                roleKeyValue.Value.Sort();
                resp.Add(new ApprovalRoleCompaniesEnabledVisualization
                {
                    ApprovalTypeId = roleKeyValue.Key,
                    CompanyIds = roleKeyValue.Value
                });
            }

            // Adds an empty entry for each requested type that had no rows.
            for (int i = 0; i < requests.Length; i++)
            {
                if (!resp.Exists(x => x.ApprovalTypeId == requests[i].Id))
                {
                    resp.Add(new ApprovalRoleCompaniesEnabledVisualization
                    {
                        ApprovalTypeId = requests[i].Id,
                        CompanyIds = new List<int>()
                    });
                }
            }

            // sort, so approval type 1 is first
            resp.Sort((a, b) => a.ApprovalTypeId < b.ApprovalTypeId ? -1 : a.ApprovalTypeId == b.ApprovalTypeId ? 0 : 1);
            // At this point entries are ordered by ascending approval type, whether they came from
            // grouped rows or were added as empty entries.
            return resp;
        }

        #endregion
    }
}
