/*
 * Manages application access roles: editing one, moving all resources from one role to another,
 * deleting one, and creating one either fresh or copied from an existing role. Edit, delete and
 * create each reject roles whose user type is SystemAdmin. Multi-step database work runs inside
 * CreateTransactionAsync, and notifications go out after that block: a logout message to each
 * moved resource, or an Insert message on the role channel. Moving reuses Get and Delete, so the
 * source role's dependent rows are removed once its resources point elsewhere. Creation links
 * group structures to the new role and, when copying, takes structural access from the source
 * role.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Resources.Logic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
// using WorkBook.Shared.ServiceModel.DTO.Core.Access.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Navigation;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
// using WorkBook.Shared.ServiceModel.Requests.Core.Grids; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core.Navigation;
// using WorkBook.Shared.ServiceModel.Requests.Guides; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Utility.Abstractions;
using ServiceStack.OrmLite;
// using WorkBook.Core.Logic.Core.TaskResource.Manager; (namespace held by no part)
// using WorkBook.Shared.Constants.PluginTerminology; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;

using UserTypeEnum = WorkBook.Shared.Constants.UserType;

namespace WorkBook.Core.Module.Services
{
    public partial class AccessService : WorkBookService
    {
        #region Requests

        [RequiredRole("1")]
        public async Task<ApplicationAccessRole?> Post(ApplicationAccessRole role)
        {
            // The stored row is read so that a request cannot turn an existing SystemAdmin role
            // into another type, as well as blocking a request that sets SystemAdmin.
            var storedRole = await Db.SingleByIdAsync<ApplicationAccessRole>(role.Id);
            if (role.UserType == (int)UserTypeEnum.SystemAdmin || storedRole?.UserType == (int)UserTypeEnum.SystemAdmin)
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccessRoleCannotBeSystemAdminToEdit), MessageEnum.AccessRoleCannotBeSystemAdminToEdit);

            // A name of only spaces passes this check; only null and the empty string are
            // rejected.
            if (role.Name == null || role.Name == "")
                throw new WorkBookMessageException(GetMessage(MessageEnum.EmptyRoleName), MessageEnum.EmptyRoleName);

            // The whole incoming object is written, so every column takes the request's value, not
            // just the changed ones.
            await Db.UpdateAsync(role);

            return role;
        }

        [RequiredRole("1")]
        public async Task<bool> Post(ApplicationAccessRoleMoveResourcesRequest request)
        {
            _connectionReuser.ReuseConnection();

            // The affected resources are read before the transaction, and this same list drives
            // both the patches and the later logout messages.
            var resources = await Db.SelectAsync<Resource>(x => x.ApplicationAccessRoleId == request.FromAccessRoleId);
            var oldrole = await Get(new ApplicationAccessRoleRequest { Id = request.FromAccessRoleId });
            var role = await Get(new ApplicationAccessRoleRequest { Id = request.ToAccessRoleId });

            if (oldrole is null || role is null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.RolesNotExist), MessageEnum.RolesNotExist);
            }
            // Both roles must have the same UserType and ResourceType. For example, moving from a
            // Portal role to a BasicUser role is refused before anything is changed.
            if (oldrole.UserType != role.UserType || oldrole.ResourceType != role.ResourceType)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.CannotMoveDifferentClasses), MessageEnum.CannotMoveDifferentClasses);
            }

            await CreateTransactionAsync(async () =>
            {
                foreach (var resource in resources)
                {
                    // Each resource gets its own patch with only Id and the target role. For
                    // FromAccessRoleId 5, ToAccessRoleId 7 and a resource with Id 12, the patch is
                    // Id "12" and ApplicationAccessRoleId "7".
                    Dictionary<string, string?> patch = new Dictionary<string, string?>();

                    patch["Id"] = resource.Id.ToString();
                    patch["ApplicationAccessRoleId"] = request.ToAccessRoleId.ToString();

                    await ResolveAsync<Resource>(new ResourcePatchRequest
                    {
                        Patch = patch
                    }, HttpMethods.Patch);
                }

                // The patches run first because Delete returns false without removing anything
                // while any Resource still references the role. The Delete result is not checked
                // here.
                await Delete(oldrole);
            });

            // logout those affected resources
            foreach (var resource in resources)
            {
                // These messages go out after the transactional block, to every resource in the
                // list read at the start.
                SendToUser(
                    resource.Id,
                    "Logout",
                    GetMessage(MessageEnum.AccessRoleMovedYouLoseCurrentPermissions));
            }

            return true;
        }

        [RequiredRole("1")]
        public async Task<bool> Delete(ApplicationAccessRole role)
        {
            // A missing role or a non-positive Id cannot identify a stored row, so it is rejected
            // before any query runs.
            if (role is null || role.Id <= 0)
                throw new ArgumentException(nameof(role));

            if (role.UserType == (int)UserTypeEnum.SystemAdmin)
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccessRoleCannotBeSystemAdminToEdit), MessageEnum.AccessRoleCannotBeSystemAdminToEdit);


            // A role still assigned to any Resource is kept, and the caller gets false instead of
            // an exception.
            var hasResources = await Db.ExistsAsync<Resource>(x => x.ApplicationAccessRoleId == role.Id);
            if (hasResources)
                return false;


            await CreateTransactionAsync(async () =>
            {
                // Rows in the dependent tables are removed before the role row itself, all in one
                // transactional block, so no link rows are left pointing at a deleted role id.
                await Db.DeleteAsync<ApplicationStructureAccess>(x => x.AccessRoleId == role.Id);
                await Db.DeleteAsync<ApplicationElementOptionAccess>(x => x.ApplicationAccessRoleId == role.Id);
                await Db.DeleteAsync<ApplicationAccessRoleApplicationGroupStructure>(x => x.ApplicationAccessRoleId == role.Id);
                await Db.DeleteAsync<ApplicationAccessRoleAccessRequest>(x => x.ApplicationAccessRoleId == role.Id);
                await Db.DeleteAsync<GuideGroupApplicationAccessRole>(x => x.ApplicationAccessRoleId == role.Id);
                await Db.DeleteAsync<DataGridStateDefault>(x => x.AccessRoleId == role.Id);

                await Db.DeleteAsync<ApplicationAccessRole>(x => x.Id == role.Id);
            });

            return true;
        }

        #region Put

        [RequiredRole("1")]
        public async Task<ApplicationAccessRole?> Put(ApplicationAccessCreate request)
        {
            // The system admin creation is blocked
            if (request.UserType == (int)UserTypeEnum.SystemAdmin)
                throw new WorkBookMessageException(GetMessage(MessageEnum.AccessRoleCannotBeSystemAdminToEdit), MessageEnum.AccessRoleCannotBeSystemAdminToEdit);

            // PopulateWith copies the matching properties of the request onto a new role. This
            // object is the result unless a source role is given to copy from.
            var role = new ApplicationAccessRole().PopulateWith(request);
            if (request.CopyFromAccessRoleId.HasValue)
            {
                var copyFromRole = await Get(new ApplicationAccessRoleRequest { Id = request.CopyFromAccessRoleId.Value });

                if (copyFromRole == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.AccessRoleCopyOptionProvidedDoesNotExist), MessageEnum.AccessRoleCopyOptionProvidedDoesNotExist);
                }

                if (role.UserType == (int)UserTypeEnum.SystemAdmin)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.AccessRoleCannotCopyIntoSystemAdmin), MessageEnum.AccessRoleCannotCopyIntoSystemAdmin);
                }

                // When copying, the source role's values replace the populated ones, except that
                // Name is overridden only when the request gives a non-empty one, and Default and
                // API always come from the request.
                role = copyFromRole;

                // override the copy from Role name with a new one if specified
                if (!string.IsNullOrEmpty(request.Name))
                {
                    role.Name = request.Name;
                }

                role.Default = request.Default;
                role.API = request.API;
                // Resetting Id to 0 makes the later insert create a new row rather than reuse the
                // source role's key.
                role.Id = 0;
            }

            // ResourceType is always derived from UserType, overriding any value from the request
            // or the source role. Portal gives Facility, and every other type gives Customer.
            if (role.UserType == (int)UserTypeEnum.Portal)
            {
                role.ResourceType = (int)ResourceTypeEnum.Facility;
            }
            else
            {
                role.ResourceType = (int)ResourceTypeEnum.Customer;
            }

            await CreateTransactionAsync(async () =>
            {
                if (role.Default)
                {
                    // Before inserting a default role, every role with the same UserType and
                    // ResourceType loses its Default flag, so this path leaves only the new role
                    // as default for that pair.
                    var updateExpression = Db.From<ApplicationAccessRole>();
                    updateExpression.Where(x => x.UserType == role.UserType && x.ResourceType == role.ResourceType && x.Default == true);
                    await Db.ParameterizeUpdateAsync<ApplicationAccessRole>(new { Default = false }, updateExpression);
                }

                // The identity returned by the insert is narrowed to int and stored back on the
                // role, so the link rows and the channel message use the new key.
                var Id = await Db.InsertAsync<ApplicationAccessRole>(role, selectIdentity: true);
                role.Id = (int)Id;


                var applicationGroupStructureExpression = Db.From<ApplicationGroupStructure>();
                // The switch is on role.UserType, so when copying the group structures follow the
                // source role's type. A type
                // matched by no case adds no filter, so every group structure is linked.
                switch (role.UserType)
                {
                    case ((int)UserTypeEnum.AdvancedUser):
                        applicationGroupStructureExpression.Where(x => x.AdvancedUserAccess == true);
                        break;
                    case ((int)UserTypeEnum.BasicUser):
                        applicationGroupStructureExpression.Where(x => x.BasicUserAccess == true);
                        break;
                    case ((int)UserTypeEnum.Portal):
                        applicationGroupStructureExpression.Where(x => x.PortalUserAccess == true);
                        break;
                }

                // Only the ids are selected, since each one just becomes a link row.
                applicationGroupStructureExpression.Select(x => x.Id);

                var select = await Db.SelectAsync<int>(applicationGroupStructureExpression);

                var insertRequests = new List<ApplicationAccessRoleApplicationGroupStructure>();
                // Every selected group structure is linked to the new role with Access false. When
                // copying, only ApplicationStructureAccess values and the CopyAccessStructure call
                // carry access over from the source role.
                foreach (var item in select)
                {
                    var structure = new ApplicationAccessRoleApplicationGroupStructure
                    {
                        ApplicationAccessRoleId = role.Id,
                        ApplicationGroupStructureId = item,
                        Access = false
                    };

                    insertRequests.Add(structure);
                }
                await Db.BulkInsertAsync(insertRequests);

                if (request.CopyFromAccessRoleId.HasValue)
                {
                    // copy the structural access
                    var dialect = Db.GetDialectProvider();
                    // The braces are placeholders replaced by the dialect's table and column
                    // names. The UPDATE changes only the new role's existing structure rows whose
                    // Access differs from the source row with the same StructureId. ISNULL maps
                    // null to -1 so a null counts as a value: a source null against a target 0
                    // compares -1 with 0, and the target becomes null.
                    var sqlCopyApplicationStructureAccess =
                        @"UPDATE targetasa
                                        SET  {Access} = copyasa.{Access}
                                        FROM {ApplicationStructureAccess} AS targetasa
                                        INNER JOIN {ApplicationStructureAccess} AS copyasa ON copyasa.{StructureId} = targetasa.{StructureId} AND copyasa.{AccessRoleId} = @CopyId
                                        WHERE ISNULL(copyasa.{Access}, -1) <> ISNULL(targetasa.{Access}, -1)
                                        AND  targetasa.{AccessRoleId} = @RoleId"
                    .Replace("{ApplicationStructureAccess}", dialect.Table<ApplicationStructureAccess>())
                    .Replace("{Access}", dialect.Column<ApplicationStructureAccess>(x => x.Access, false))
                    .Replace("{StructureId}", dialect.Column<ApplicationStructureAccess>(x => x.StructureId, false))
                    .Replace("{AccessRoleId}", dialect.Column<ApplicationStructureAccess>(x => x.AccessRoleId, false));

                    await Db.ExecuteNonQueryAsync(sqlCopyApplicationStructureAccess, new { RoleId = role.Id, CopyId = request.CopyFromAccessRoleId.Value });
                    // This runs after the SQL copy, inside the same transactional block, with the
                    // source role id first and the new role id second.
                    await CopyAccessStructure((int)request.CopyFromAccessRoleId, role.Id, true, true, false);
                }
            });

            // send the channel 
            SendToChannel(nameof(ApplicationAccessRole), new { Id = role.Id, Action = nameof(CreateAction.Insert) });

            // The returned role carries the new Id and the derived ResourceType. When copying, it
            // also carries the source role's values.
            return role;
        }

        #endregion
        #endregion
    }
}
