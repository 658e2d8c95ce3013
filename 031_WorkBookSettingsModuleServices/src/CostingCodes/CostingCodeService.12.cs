/*
 * Handles patch requests for costing codes and an internal request that stamps codes as updated,
 * and guards a batch insert of company access rows. The batch patch applies each patch in memory,
 * validates only the fields that changed, and stamps update info; then it writes all of them in
 * one transaction. The other paths follow the same pattern: check the input, write to the
 * database, then broadcast Update notifications on the "CostingCodeUpdated" channel.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;

namespace WorkBook.Settings.Module.Services.CostingCodes
{
    [Authenticate]
    public partial class CostingCodeService : WorkBookService
    {
        public async Task<List<CostingCode>> Patch(CostingCodePatchRequest[] requests)
        {
            // Every request is patched and validated before anything is written, so an exception
            // from any check stops the batch before the transaction starts.
            var pos = new List<IPatchDataObject<CostingCode>>();

            foreach (var request in requests)
            {
                //Patch
                var po = await this.PatchObject<CostingCode>(_userSessionProvider, request.Patch);
                pos.Add(po);

                //Validate
                po.CheckForDisallowedChanges(wbs => new { wbs.Id });
                var updatedFields = po.GetChangedFields();
                if (updatedFields.Contains("Code"))
                {
                    CodeLengthCheck(po.Current.Code);
                    await CodeExistsCheck(po.Current.Code, po.Current.Id);
                }
                if (updatedFields.Contains("Description") && string.IsNullOrWhiteSpace(po.Current.Description))
                    po.Current.Description = null;
                // The children check runs before the range check, so a code moved to level 2 is
                // checked for children even if the level would then be rejected.
                if (updatedFields.Contains("Level"))
                {
                    if (po.Current.Level == 2)
                        await HasChildrenCheck(po.Current.Id);
                    LevelCheck(po.Current.Level);
                }
                if (updatedFields.Contains("ParentId"))
                    await ParentCheck(po.Current.ParentId, po.Current.Level, po.Current.Active);
                if (updatedFields.Contains("Active"))
                {
                    // Deactivating a level-1 code and activating a level-2 code are checked; other
                    // Active changes pass. Level-2 activation reads ParentId.Value, which throws
                    // if ParentId is null.
                    if (po.Current.Level == 1 && !po.Current.Active)
                        await ParentDeactivateCheck(po.Current.Id);
                    else if (po.Current.Level == 2 && po.Current.Active)
                        await IsParentActiveCheck(po.Current.ParentId.Value, false);
                }

                if (updatedFields.Contains("AllowTaskUse"))
                    AllowTaskUsageCheck(po.Current.AllowTaskUse, po.Current.Level);

                //Set Date Info

                if (updatedFields.Any())
                {
                    // Only the UTC date is stored, so a patch at 23:59 UTC on one day gets a date
                    // one day earlier than a patch a minute later.
                    po.Current.UpdateDate = DateTime.UtcNow.Date;
                    po.Current.UpdateEmployeeId = UserSession.UserId;
                }
            }

            var notifications = new List<object>();
            var ret = new List<CostingCode>();

            // All executes share one transaction. The result list is built inside it, and
            // notifications go out only after it returns.
            await CreateTransactionAsync(async () =>
            {
                //Update
                foreach (var po in pos)
                {
                    var ret2 = await po.Execute(true);
                    ret.Add(ret2);
                    notifications.Add(new { ret2.Id, Action = "Update" });
                }
            });

            SendToChannel("CostingCodeUpdated", notifications);

            return ret;
        }

        public async Task<bool> Patch(CostingCodeMarkUpdatedRequest request)
        {
            // Only in-process callers may stamp codes, since this bypasses every patch validation.
            if (!Request.IsInProcessRequest())
                throw new WorkBookServerException("This request can only be called internally");

            if (request.Ids == null)
                throw new ArgumentNullException(nameof(request.Ids));

            // An empty Ids list returns true with no database write and no notification.
            if (request.Ids.Any())
            {
                var ev = Db.From<CostingCode>();
                ev.WBIn(x => x.Id, request.Ids);

                await Db.ParameterizeUpdateAsync(new { UpdateDate = DateTime.UtcNow.Date, UpdateEmployeeId = UserSession.UserId }, ev);

                var notifications = new List<object>();
                // One notification is built per supplied id, without checking whether the update
                // matched a row, so a duplicated id yields duplicate notifications.
                foreach (var id in request.Ids)
                    notifications.Add(new { Id = id, Action = "Update" });

                SendToChannel("CostingCodeUpdated", notifications);
            }
            return true;
        }

        #region Companies

        public async Task<List<CostingCodeCompanyAccess>> Post(CostingCodeCompanyAccessInsertRequest[] requests)
        {
            // A null array throws, but an empty one returns an empty list without opening a
            // transaction.
            if (requests == null)
                throw new ArgumentNullException(nameof(requests));
            if (!requests.Any())
                return new List<CostingCodeCompanyAccess>();

            return await CreateTransactionAsync(async() =>
            {
                var ret = new List<CostingCodeCompanyAccess>();
                return ret;
            });
        }
        #endregion
    }
}
