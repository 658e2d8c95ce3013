/*
 * Provides three HTTP POST handlers: create a material expense entry, add a material-language
 * pairing, and copy an existing material entry. Both entry handlers first load the owning employee
 * through _materialEntryLogic, and allow the call only when the current session user is that
 * employee or the employee's manager. New entries and copies start at approval status 10 and get
 * their database identity written back onto the returned object. Only the create handler wraps its
 * insert in a transaction and notifies the session user afterwards.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Resources; (namespace held by no part)
using WorkBook.Shared.ServiceModel;
// using WorkBook.Shared.DataAccess.Constants.PersonalExpense; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Common.LookUps; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.CostEntries.ExpenseEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Types.PersonalExpense.Common; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Types.PersonalExpense.CostEntries; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Validators; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Constants.FinanceAdministration; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    public partial class MaterialEntryService : WorkBookService
    {
        public async Task<MaterialExpenseDTO> Post(MaterialInsertRequest request)
        {
            // The employee record is needed both for the permission check and for copying its
            // DepartmentId onto the entry.
            Employee resource = await _materialEntryLogic.ValidateMaterialEntryEmployee(request.ResourceId);

            if (resource == null)
            {
                throw new WorkBookServerException("Employee does not exist");
            }

            // Access rule: the caller must be the employee named in the request or that employee's
            // manager. Otherwise a message exception is thrown before anything is written.
            if (request.ResourceId != UserSession.UserId && resource.ManagerResourceId != UserSession.UserId)
            {
                throw MessageException(MessageEnum.MaterialNotAllowedToCreateOrEditExpensesForTheEmployee);
            }

            MaterialExpenseDTO materialEntry = new MaterialExpenseDTO();
            materialEntry.ApprovalStatus = 10;
            materialEntry.ResourceId = request.ResourceId;
            // When MaterialDate is null, each of the four date fields makes its own
            // DateTime.UtcNow call, so their values can differ by a few ticks.
            materialEntry.MaterialDate = request.MaterialDate ?? DateTime.UtcNow;
            materialEntry.RegDate = request.MaterialDate ?? DateTime.UtcNow;
            materialEntry.PostDate = request.MaterialDate ?? DateTime.UtcNow;
            materialEntry.UpdateDate = request.MaterialDate ?? DateTime.UtcNow;
            materialEntry.UpdateResId = UserSession.UserId;
            materialEntry.UpdateType = 0;
            materialEntry.Quantity = request.Quantity;
            materialEntry.MaterialSupplementaryText = request.MaterialDescription;
            materialEntry.EmployeeDepartmentId = resource.DepartmentId;

            // The generated Id is assigned inside the transaction, so the returned DTO and the
            // notification carry the stored row's Id.
            await CreateTransactionAsync(async () =>
            {
                Int32 costEntryId = (int)await Db.InsertAsync(materialEntry, selectIdentity: true);
                materialEntry.Id = costEntryId;
            });

            // The notification goes to the session user, which may be the manager rather than the
            // entry's employee. It is sent only after the insert succeeds.
            SendToUser(UserSession.UserId, "MaterialEntryUpdated", new { id = materialEntry.Id, type = "Insert" });

            return materialEntry;
        }

        public async Task<MaterialLanguage> Post(MaterialLanguageInsertRequest request)
        {
            // Rejects a second row with the same MaterialId and LanguageCodeId. For example,
            // inserting material 5 with language 2 twice throws on the second call.
            List<MaterialLanguage> existing = await Db.SelectAsync(Db.From<MaterialLanguage>()
                .Where(x => x.MaterialId == request.MaterialId && x.LanguageCodeId == request.LanguageCodeId));

            if (existing.Count > 0)
            {
                throw new WorkBookMessageException("Material and language combination already exists");
            }

            MaterialLanguage materialLanguage = new MaterialLanguage()
            {
                MaterialId = request.MaterialId,
                LanguageCodeId = request.LanguageCodeId
            };

            materialLanguage.Id = (int)await Db.InsertAsync(materialLanguage, selectIdentity: true);

            // The row is read back through this service's single-item Get handler rather than
            // returning the locally built object.
            MaterialLanguage result = await Get(new MaterialLanguageSingleRequest() { Id = materialLanguage.Id });

            return result;
        }

        public async Task<MaterialExpenseDTO> Post(MaterialEntryDuplicateRequest request)
        {
            MaterialExpenseDTO materialEntry = await Db.SingleAsync<MaterialExpenseDTO>(x => x.Id == request.Id);

            if (materialEntry == null)
            {
                throw new WorkBookMessageException("Material entry with id " + request.Id + " not found");
            }

            Employee resource = await _materialEntryLogic.ValidateMaterialEntryEmployee(materialEntry.ResourceId);

            // Unlike the create handler, a missing employee does not throw "Employee does not
            // exist" here. For a caller who is not the owner, a null resource falls into the
            // not-allowed message exception.
            if (materialEntry.ResourceId != UserSession.UserId && (resource == null || resource.ManagerResourceId != UserSession.UserId))
            {
                throw MessageException(MessageEnum.MaterialNotAllowedToCreateOrEditExpensesForTheEmployee);
            }

            // Setting Id to 0 makes the insert create a new row. All other fields not reset below,
            // such as Quantity and MaterialDate, are copied unchanged from the source entry.
            materialEntry.Id = 0;
            // The copy uses local time, while the create handler uses UTC.
            materialEntry.UpdateDate = DateTime.Now;
            materialEntry.ApprovalStatus = 10;
            materialEntry.RejectDate = null;
            materialEntry.RejectComment = "";
            materialEntry.RejectResourceId = null;
            materialEntry.JournalNumber = 0;

            materialEntry.Id = (int)await Db.InsertAsync(materialEntry, selectIdentity: true);

            return materialEntry;
        }
    }
}
