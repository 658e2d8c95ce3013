/*
 * Serves three access operations on a tree of application groups: a read that drops groups
 * restricted for a role, a patch that checks parent changes, and a toggle that links a role to an
 * access request. The read and the patch both load every group row and pass it to groupRecurse,
 * which collects rows starting from a given group id. The toggle checks both ids first, then
 * deletes or inserts the link, and queues an update message either way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Core.Access;
using WorkBook.Shared.ServiceModel.Requests.Core.Access;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Shared.DtoAttributes.Core.Masters;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Utility;

namespace WorkBook.Core.Module.Services
{
    #region "/Access/ApplicationGroupStructure"

    public partial class AccessService
    {
        public async Task<List<ApplicationGroupStructure>> Any(ApplicationGroupsStructureFilteredRequest request)
        {
            // Ids to exclude from the result; a set, so ids collected from more than one
            // restricted group are kept once.
            HashSet<int> donotGet = new HashSet<int>();
            //Always remove the hidden items!
            SqlExpression<ApplicationGroupStructure> expression = Db.From<ApplicationGroupStructure>().Where(x => x.Hidden == true);
            //Only get the things we have access too!
            if (request.ApplicationAccessRoleId is not null)
            {
                ApplicationAccessRole aar = await Db.SingleByIdAsync<ApplicationAccessRole>(request.ApplicationAccessRoleId.Value);
                // User types 2, 3 and 10 each add one false access flag as an OR condition; any
                // other type adds none, so only Hidden rows count as restricted. For example, type
                // 3 selects rows that are Hidden or have BasicUserAccess false.
                switch (aar.UserType)
                {
                    case 2:
                        expression = expression.Or(x => x.AdvancedUserAccess == false);
                        break;
                    case 3:
                        expression = expression.Or(x => x.BasicUserAccess == false);
                        break;
                    case 10:
                        expression = expression.Or(x => x.PortalUserAccess == false);
                        break;
                }
            }
            //Now update the restricted items
            List<ApplicationGroupStructure> restricted = await Db.SelectAsync(expression);
            // All groups are loaded once so that groupRecurse can work in memory for every
            // restricted row.
            List<ApplicationGroupStructure> dbstructure = await Db.SelectAsync<ApplicationGroupStructure>();
            foreach (var item in restricted)
            {
                // Each restricted row gets a fresh set, so the collection for one row does not
                // depend on earlier rows.
                foreach (var r in groupRecurse(item.Id, dbstructure, new HashSet<int>(), true))
                {
                    donotGet.Add(r.Id);
                }

            }
            var getExpression = Db.From<ApplicationGroupStructure>();
            // The final query returns every group whose id was not collected from a restricted
            // row.
            getExpression.WBNotIn(x => x.Id, donotGet);

            var result = await Db.SelectAsync(getExpression);

            return result;
        }

        public async Task<ApplicationGroupStructure> Patch(ApplicationGroupStructurePatchRequest request)
        {
            // The master check runs before the patch is loaded or applied.
            WbMasterCheck();
            IPatchDataObject<ApplicationGroupStructure> po = await this.PatchObject<ApplicationGroupStructure>(_userSessionProvider, request.Patch);

            // Tested on the patched values, so this holds even when the parent field is not among
            // the changes.
            if (po.Current.ApplicationGroupStructureId == po.Current.Id)
            {
                throw new WorkBookMessageException("The element can not be the parent of it self.");
            }

            //Check for parent info
            HashSet<string> changes = po.GetChangedFields();
            if (changes.Contains("ApplicationGroupStructureId"))
            {
                // Group 1 is treated as the top group and cannot be moved.
                if (po.Current.Id == 1) { throw new WorkBookMessageException("You should not update the parent id of the Main group."); }
                if (po.Current.ApplicationGroupStructureId is null) { throw new WorkBookMessageException("The parent can not be null."); }
                // Refuses a new parent found in the element's own groupRecurse result; for
                // example, moving group 5 under group 8 fails when 8 was collected from 5.
                if (groupRecurse(po.Current.Id, await Db.SelectAsync<ApplicationGroupStructure>(), new HashSet<int>(), true).Any(x => x.Id == po.Current.ApplicationGroupStructureId)) { throw new WorkBookMessageException("The parent can not be one of the element's own descendants."); }
            }

            // The update runs inside a transaction.
            await this.CreateTransactionAsync(async () =>
            {
                await po.UpdateAsync(false);
            });

            // Reads the row back so that the response shows the stored values.
            return await Db.SingleByIdAsync<ApplicationGroupStructure>(po.Current.Id);
        }


        #endregion

        #region "/Access/ApplicationAccessRoleAccessRequest"

        public async Task<bool> Any(ApplicationAccessRoleAccessRequestUpdateRequest request)
        {
            //Validate ids
            if (!await Db.ExistsAsync<AccessRequest>(req => req.Id == request.AccessRequestId)) { throw new WorkBookServerException($"Invalid AccessRequestId: {request.AccessRequestId}"); }
            // Both ids must exist before any link row is read or written; otherwise a server
            // exception is thrown.
            if (!await Db.ExistsAsync<ApplicationAccessRole>(role => role.Id == request.ApplicationAccessRoleId)) { throw new WorkBookServerException($"Invalid ApplicationAccessRoleId: {request.ApplicationAccessRoleId}"); }

            //If a row exists delete it
            var id = await Db.ScalarAsync<int>(Db.From<ApplicationAccessRoleAccessRequest>()
                .Where(x => x.ApplicationAccessRoleId == request.ApplicationAccessRoleId
                         && x.AccessRequestId == request.AccessRequestId)
                .Select(x => x.Id));

            // ScalarAsync gives 0 when no link matches, so each call toggles the link;
            // request.Access is used only when a row is inserted.
            if (id != 0)
            {
                await Db.DeleteByIdAsync<ApplicationAccessRoleAccessRequest>(id);
            }
            else
            {
                await Db.InsertAsync(new ApplicationAccessRoleAccessRequest { AccessRequestId = request.AccessRequestId, ApplicationAccessRoleId = request.ApplicationAccessRoleId, Access = request.Access }, selectIdentity: true);
            }
            //Send and update message
            CreateBackgroundWork(new CreateMessageQueueRequest() { Request = new AccessUpdatedMessage { ApplicationAccessRoleId = request.ApplicationAccessRoleId }, Verb = "POST" });
            // The role's update message is queued on both the delete and the insert path.
            return true;
        }

        #endregion

    }
}
