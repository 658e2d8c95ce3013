/*
 * Handles mileage writes: registering a car for an employee, adding approvers to a mileage entry
 * and recording a mileage rate group assignment. Each handler turns its request into an OrmLite
 * insert or update on Db and hands back the stored record or its new identity. Car registration
 * first asks allowChange whether the caller may act for that employee. The public approver insert
 * skips duplicates and moves pending approvers down one priority place before adding the new one
 * at priority 1. The internal approver insert only runs in-process and writes a prefilled comment.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.PersonalExpense.BusinessModel.BusinessModels; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
// using WorkBook.PersonalExpense.Logic.Common.CostEntries.EmployeeEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.Common.CostEntries.MileageEntry; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.EntityProperties; (namespace held by no part)
// using WorkBook.Shared.DataAccess.RequestExpressions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.EmployeeEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.Core.ResourceGroups; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.Resources; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.EmployeeEntry; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.RejectMessage; (namespace held by no part)
// using WorkBook.Shared.Utility; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    public partial class MileageEntryService : WorkBookService
    {
        public async Task<MileageCarRegistration> Post(MileageCarRegistration request)
        {
            if (await allowChange(request.EmployeeId))
            {
                // InsertAsync with selectIdentity returns the generated key as a long, which is
                // cast to int and written back so the caller receives the stored id.
                request.RecordId = (int)await Db.InsertAsync(request, selectIdentity: true);
                return request;
            }

            // Reached when allowChange is false; nothing is inserted.
            throw new WorkBookMessageException(GetMessage(MessageEnum.AccessDenied), MessageEnum.AccessDenied);
        }

        public async Task<MileageApprover> Post(MileageApproverInsertRequest request)
        {
            int? newId = null;
            var mileageApprover =
                await Db.SingleAsync<MileageApprover>(x =>
                    x.MileageId == request.EntryId && x.ResourceId == request.ResourceId && x.RoleId == 30 &&
                    !x.Deleted); //Make sure resource is not already an approver for the current entry and role.
            if (mileageApprover == null) //No existing match
            {
                // Takes every non-deleted, unapproved approver on the entry, whatever its role, so
                // that the new approver can go first.
                var prevApprovers = await Db.SelectAsync<MileageApprover>(x =>
                    x.MileageId == request.EntryId && !x.Deleted &&
                    !x.Approved);
                foreach (var mApprover in prevApprovers)
                {
                    // A null priority counts as 1, so null becomes 2 and 3 becomes 4; each row is
                    // saved with its own update.
                    mApprover.Priority = (mApprover.Priority ?? 1) + 1;
                    await Db.UpdateAsync(mApprover);
                }

                newId = (int)await Db.InsertAsync(new MileageApprover
                {
                    MileageId = request.EntryId,
                    ResourceId = request.ResourceId,
                    RoleId = 30,
                    Priority = 1,
                    AddedByResourceId = UserSession.UserId
                }, selectIdentity: true);

                // The pending approver notification runs only when a new row was inserted, not for
                // a duplicate.
                await RunInProcessAsync(() => NotificationReceipientUtils.PreparePendingMileageApproverNotification(
                    string.Empty, request.EntryId, Db));
            }

            // Sent in both cases; for a duplicate the message carries the existing approver's id,
            // still with action "Insert".
            SendToUser(UserSession.UserId, "MileageApproverUpdated",
                new
                {
                    id = (newId.HasValue ? newId.Value : mileageApprover.Id),
                    entryId = request.EntryId,
                    action = "Insert"
                });
            // The row is read back by id so the caller gets the stored values, not just the fields
            // set above.
            return await Db.SingleByIdAsync<MileageApprover>(newId.HasValue ? newId.Value : mileageApprover.Id);
        }

        public async Task<MileageApprover> Post(MileageApproverInsertInternalRequest request)
        {
            // Only calls made inside the process may use this handler.
            if (!Request.IsInProcessRequest()) throw new WorkBookServerException("This request is made for internal use only");
            if (request == null) throw new ArgumentNullException("Request cannot be empty");

            // The message template's markers are replaced with the request's comment and the
            // caller's display name; a null comment simply removes the first marker.
            string strComment = GetMessage(MessageEnum.MileageApproverRejectedComment)
                .Replace("¤T1¤", request.Comment);
            strComment = strComment.Replace("¤T2¤", UserSession.DisplayName);
            // Unlike the public insert, there is no duplicate check and no priority shift, so an
            // existing approver at priority 1 keeps that priority alongside this one.
            var id = (int)await Db.InsertAsync(new MileageApprover
            {
                MileageId = request.EntryId,
                ResourceId = request.ResourceId,
                RoleId = 30,
                Priority = 1,
                Comment = strComment,
                AddedByResourceId = UserSession.UserId,
                RejectComment = request.RejectComment
            }, selectIdentity: true);
            return await Db.SingleByIdAsync<MileageApprover>(id);
        }

        public async Task<MileageRateGroupData> Put(MileageRateGroupDataPutRequest request)
        {
            // Each call inserts a new row rather than changing an existing one, stamped with the
            // current UTC time and the caller.
            var mileageRateGroupData = new MileageRateGroupData()
            {
                MileageRateId = request.MileageRateId,
                MileageRateGroupId = request.MileageRateGroupId,
                UpdateDate = DateTime.UtcNow,
                UpdateResourceId = UserSession.UserId,
                UpdateType = 1
            };
            mileageRateGroupData.Id = (int)(await Db.InsertAsync(mileageRateGroupData, selectIdentity: true));
            return mileageRateGroupData;
        }

        /// <summary>
        /// Returns true when the caller manages the employee or has the admin role.
        /// </summary>
        public async Task<bool> allowChange(int resourceId)
        {
            Employee employee;
            if (resourceId != UserSession.UserId)
            {
                employee =
                    await Db.SingleByIdAsync<Employee>(resourceId);
            }
            else
            {
                // For the caller's own id no row is read; an Employee with ManagerId 1 is compared
                // instead, so the result depends on whether the caller's id is 1 or the caller is
                // an admin.
                employee = new Employee { ManagerId = 1 };
            }

            if (employee.ManagerId == UserSession.UserId || UserSession.HasRole(Roles.Admin, Db))
            {
                return true;
            }

            return false;
        }
    }
}
