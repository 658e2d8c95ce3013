/*
 * Serves material expense entries to authenticated callers: listing, single lookup, patch-based
 * updates and creation. The constructor builds a logic object over a db context made from the
 * shared connector. Creation inserts a bare row, then may patch and approve it inside one
 * transaction, and finally notifies the acting user.
 */
#region

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;

#endregion

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    [Authenticate]

    public partial class MaterialEntryService : WorkBookService
    {
        private readonly IMaterialEntryLogic _materialEntryLogic;

        public MaterialEntryService()
        {
            var dbContext = new MaterialEntryDbContext(_dbConnector, this);

            _materialEntryLogic = new MaterialEntryLogic(_userSessionProvider, dbContext, this);
        }

        public async Task<List<MaterialExpenseDTO>> Get(MaterialEntriesRequest request)
        {
            // Newest first. A ResourceId of 0 returns every entry that has any resource; any other
            // value returns only that resource's entries.
            return await Db.SelectAsync(Db.From<MaterialExpenseDTO>()
                .OrderByDescending(o => o.MaterialDate).Where(w => w.ResourceId == request.ResourceId || (request.ResourceId == 0 && w.ResourceId != null)));
        }


        public async Task<MaterialExpenseDTO> Get(MaterialEntryRequest request)
        {
            return await Db.SingleAsync<MaterialExpenseDTO>(x => x.Id == request.Id);
        }

        public async Task<MaterialExpenseDTO> Post(MaterialExpenseDTO request)
        {
            // Turns the whole DTO into a patch dictionary and reuses Patch, so posted updates
            // follow the same path as patch requests.
            return await Patch(new MaterialEntryUpdateRequest
            {
                Patch = CreatePatchDictionary(request)
            });
        }

        public async Task<MaterialExpenseDTO> Put(MaterialInsertRequest request)
        {
            var employee = await _materialEntryLogic.ValidateMaterialEntryEmployee(request.ResourceId);
            if (employee == null) throw new WorkBookServerException("Employee does not exist");

            // Only the employee, or that employee's manager, may create an entry for them.
            if (request.ResourceId != UserSession.UserId && employee.ManagerResourceId != UserSession.UserId)
                throw MessageException(Shared.Constants.MessageEnum.PermissionDenied);

            // Each of the four dates falls back to the current UTC time when no MaterialDate is
            // given.
            var materialEntry = new MaterialExpenseDTO
            {
                ApprovalStatus = 10,
                ResourceId = request.ResourceId,
                MaterialDate = request.MaterialDate ?? DateTime.UtcNow,
                RegDate = request.MaterialDate ?? DateTime.UtcNow,
                PostDate = request.MaterialDate ?? DateTime.UtcNow,
                UpdateDate = request.MaterialDate ?? DateTime.UtcNow,
                UpdateResId = UserSession.UserId,
                UpdateType = 0,
                Quantity = request.Quantity,
                MaterialSupplementaryText = request.MaterialDescription,
                EmployeeDepartmentId = employee.DepartmentId


            };
            await CreateTransactionAsync(async () =>
            {
                // Passing true makes InsertAsync return the generated id as a long, which is
                // narrowed to int.
                materialEntry.Id = (int)(long)await Db.InsertAsync(materialEntry, true);
                // Only runs when an optional field was supplied; a request with just ResourceId
                // and Quantity keeps the bare inserted row.
                if (request.MaterialId != null || request.MaterialDate != null || request.JobId != null || !string.IsNullOrEmpty(request.MaterialDescription))
                {
                    var patchRequest = CreatePatchDictionary(request);
                    // Adding the new Id makes the patch target this row; removing Approve leaves
                    // approval to the step below.
                    patchRequest.Add("Id", materialEntry.Id.ToString());
                    patchRequest.Remove("Approve");
                    materialEntry = await Patch(new MaterialEntryUpdateRequest { Patch = patchRequest });
                }

                if (request.Approve)
                {
                    ReuseConnection();
                    await Post(new MaterialEntryApproveRequest { Id = materialEntry.Id });
                    // Reloads the row so the returned entry reflects the approval.
                    materialEntry = await Get(new MaterialEntryRequest { Id = materialEntry.Id });
                }
            });
            // Sent after the transaction completes, to the acting user rather than to the entry's
            // resource.
            SendToUser(UserSession.UserId, "MaterialEntryUpdated", new { Id = materialEntry.Id, Type = "Insert" });
            return materialEntry;
        }
    }
}
