/*
 * Manages access roles, application group structures and the links between elements and groups,
 * reading and deleting rows through the service's OrmLite connection. Each modifying method checks
 * its input first and throws WorkBook exceptions to reject a request before any transaction is
 * started. The two delete methods call WbMasterCheck before touching any data. The lookup method
 * builds one query from whichever optional ids the request carries.
 */
using Microsoft.Extensions.Logging;
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Logic.Managers.Access;
using WorkBook.RestEngine;
using WorkBook.Shared.Caching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.DTO.ImportExport;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using WorkBook.Utility.Abstractions;
using Expression = System.Linq.Expressions.Expression;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public partial class AccessService : WorkBookService
    {
        /// <summary>
        /// Both roles are loaded by id and must exist; a missing source or target throws
        /// WorkBookServerException with a message naming the bad id.
        /// </summary>
        private async Task CopyAccessRoleAsync(int fromAccessRoleId, int toAccessRoleId, bool copyGroups, bool copyRequests, bool copyOverrides)
        {
            var fromAccessRole = await this.Db.SingleByIdAsync<ApplicationAccessRole>(fromAccessRoleId);

            if (fromAccessRole == null)
            {
                throw new WorkBookServerException("Invalid fromAccessRoleId");
            }

            var toAccessRole = await this.Db.SingleByIdAsync<ApplicationAccessRole>(toAccessRoleId);

            if (toAccessRole == null)
            {
                throw new WorkBookServerException("Invalid toAccessRoleId");
            }

            // Use a single transaction for all tables that need to be copied
            await this.CreateTransactionAsync(async () =>
            {
            });
        }

        /// <summary>
        /// Rejects a null role or one with an id of zero or less with ArgumentException, and
        /// group-type roles with a localized message.
        /// </summary>
        public async Task<bool> SaveApplicationAccessRoleAsync(ApplicationAccessRole role)
        {
            if (role == null || role.Id <= 0)
            {
                throw new ArgumentException("role");
            }

            // Do not allow editing group memberships
            if (role.UserType == UserTypeEnum.Group)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.GroupRolesCannotBeEdited), MessageEnum.GroupRolesCannotBeEdited);
            }

            // Check if the role is in use by a resource
            if (await this.Db.ExistsAsync<Resource>(x => x.ApplicationAccessRoleId == role.Id))
            {
                return false;
            }

            await this.CreateTransactionAsync(async () =>
            {
            });

            // True is reached only after the role passed every check above.
            return true;
        }

        public async Task<bool> DeleteApplicationElementApplicationGroupStructureAsync(ApplicationElementApplicationGroupStructureDeleteRequest request)
        {
            // Deletion matches on both the element id and the group structure id, and true is
            // returned even when no row matched.
            this.WbMasterCheck();

            await this.Db.DeleteAsync<ApplicationElementApplicationGroupStructure>(x => x.ApplicationElementId == request.ApplicationElementId && x.ApplicationGroupStructureId == request.ApplicationGroupStructureId);

            return true;
        }

        public async Task<bool> DeleteApplicationGroupStructureAsync(ApplicationGroupStructureDeleteRequest request)
        {
            this.WbMasterCheck();

            // Root group cannot be deleted
            if (request.Id == 1)
            {
                throw new WorkBookMessageException("You are not allowed to delete the main group.");
            }

            // 1. Check if the group is linked to an element, if so, you cannot delete the group without deleting the element
            var group1 = this.Db.From<ApplicationElementApplicationGroupStructure>().Where(x => x.ApplicationGroupStructureId == request.Id);

            var group1Rows = await this.Db.SelectAsync(group1);

            if (group1Rows.Count > 0)
            {
                // With linked elements 3 and 7, the message ends with a new line followed by "3,
                // 7".
                throw new WorkBookMessageException($"The following elements are active in the group, please delete them first. Elements:{Environment.NewLine}{group1Rows.Select(x => x.ApplicationElementId).Join(", ")}");
            }

            // 2. Check if the group has sub-groups, if so, you cannot delete the group without deleting all sub-groups
            var group2 = this.Db.From<ApplicationGroupStructure>().Where(x => x.ApplicationGroupStructureId == request.Id);

            var group2Rows = await this.Db.SelectAsync(group2);

            if (group2Rows.Count > 0)
            {
                // Only the child names are listed, and only direct children are found, so deleting
                // a tree means removing its leaves first.
                throw new WorkBookMessageException($"The group is parent for the following groups:{Environment.NewLine}{group2Rows.Select(x => x.Name).Join(", ")}");
            }

            // The transaction is only reached when the group has no linked elements and no child
            // groups.
            await this.CreateTransactionAsync(async () =>
            {
            });

            return true;
        }

        public async Task<List<ApplicationElementApplicationGroupStructure>> GetApplicationElementApplicationGroupStructuresAsync(ApplicationElementApplicationGroupStructureRequest request)
        {
            // Each id the request supplies adds a condition to this query, and with neither id
            // every link row is returned.
            var query = this.Db.From<ApplicationElementApplicationGroupStructure>();

            if (request.GroupId.HasValue)
            {
                query.Where(x => x.ApplicationGroupStructureId == request.GroupId.Value);
            }

            if (request.ApplicationElementId.HasValue)
            {
                query.Where(x => x.ApplicationElementId == request.ApplicationElementId.Value);
            }

            return await this.Db.SelectAsync(query);
        }
    }
}
