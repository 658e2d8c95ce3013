/*
 * Adds approvers and company links to material entries. The first Post puts a new role-30 approver
 * at priority 1 on a material entry, moves the entry's other unapproved approvers down one place
 * and notifies the calling user. The second Post links a material to a company, rejecting unknown
 * materials and repeated pairs, then returns the link through the class's Get handler for
 * single-link requests. Both handlers read and write through Db and return the row re-read after
 * the insert.
 */
using ActiveOfficeAPI.Resources;
using ServiceStack;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
// using WorkBook.PersonalExpense.Module.Extensions; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Helpers.CostEntries.MaterialEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Models.CostEntries.MaterialEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Models.Expense; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Utility; (namespace held by no part)
using WorkBook.RestEngine.Extensions;
// using WorkBook.Shared.Constants.PersonalExpense.CostEntries; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Mapper.PersonalExpense.CostEntries.MaterialEntry; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Expense.MileageExpense; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Expense.MinorValueItemsExpense; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Expense.PersonalTravelExpense; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Expense.SubsistenceExpense; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Expense.TaxiExpense; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry;
// using WorkBook.Shared.ServiceModel.Response; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    public partial class MaterialEntryService : WorkBookService
    {
        public async Task<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry.MaterialExpenseApprover> Post(Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry.MaterialApproverInsertRequest request)
        {
            // Looks for a live role-30 approver for this entry and resource; if one is found,
            // nothing is written and that row is returned.
            var exist = await Db.SingleAsync<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry.MaterialExpenseApprover>(x => x.MaterialId == request.EntryId && x.ResourceId == request.ResourceId && x.RoleId == 30 && !x.Deleted);

            // Stays null when the approver already existed, so the later lines fall back to
            // exist.Id.
            int? id = null;
            if (exist == null)
            {
                // Gathers every live, not-yet-approved approver of the entry, of any role, so the
                // new approver can take priority 1 ahead of them all.
                var result = await Db.SelectAsync<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry.MaterialExpenseApprover>(x =>
                            x.MaterialId == request.EntryId &&
                            !x.Deleted &&
                            !x.Approved);
                foreach (var item in result)
                {
                    // Moves each approver down one place, counting a missing priority as 1;
                    // priorities null, 1 and 2 become 2, 2 and 3. Rows are updated one at a time.
                    item.Priority = (item.Priority ?? 1) + 1;
                    await Db.UpdateAsync(item);
                }

                // The calling user's employee name is appended to the comment text so the stored
                // comment shows who added the approver.
                var getEmployee = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Core.Employee>(UserSession.UserId);
                var addedBy = getEmployee.EmployeeName;

                // Passing true makes InsertAsync return the new identity, which is cast to int.
                id = (int)(await Db.InsertAsync(new Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry.MaterialExpenseApprover()
                {
                    MaterialId = request.EntryId,
                    ResourceId = request.ResourceId,
                    RoleId = 30,
                    Priority = 1,
                    Comment = request.Comment + " (Added by: " + addedBy + ")",
                    AddedByResourceId = UserSession.UserId
                }, true));
            }

            // Sends the approver row id, under the key materialId, only to the calling user, with
            // action Insert, whether or not a row was added.
            SendToUser(UserSession.UserId, "MaterialApproverUpdated", new { materialId = id ?? exist.Id, action = "Insert" });

            // Re-reads the approver row so the response carries the columns the database filled
            // in.
            var response = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry.MaterialExpenseApprover>(id ?? exist.Id);

            return response;

        }

        public async Task<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry.MaterialCompany> Post(Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MaterialEntry.MaterialCompanyAccessInsertRequest request)
        {
            // Loads the material by id so a link is never made to a material that does not exist.
            var material = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry.MaterialDTO>(request.MaterialId);

            if (material == null)
            {
                throw new WorkBookMessageException((Shared.ServiceModel.Exceptions.WorkBookMessage)"Material doesn't exists");
            }

            // Matches on material and company only, with no deleted check, so any stored row for
            // the pair blocks a new one.
            var exist = Db.From<Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry.MaterialCompany>().Where(x => x.MaterialId == request.MaterialId && x.CompanyId == request.CompanyId);

            var find = await Db.SelectAsync(exist);

            if (find.Count > 0)
            {
                throw new WorkBookMessageException((Shared.ServiceModel.Exceptions.WorkBookMessage)"Material and company combination already exists");
            }

            var materialApplciation = new Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry.MaterialCompany();
            materialApplciation.MaterialId = request.MaterialId;
            materialApplciation.CompanyId = request.CompanyId;

            // The identity returned by the insert is kept on the object so the follow-up Get can
            // read the stored link.
            materialApplciation.Id = (int)(await Db.InsertAsync(materialApplciation, true));

            //Return response
            return await Get(new MaterialCompanyAccessSingleRequest()
            {
                Id = materialApplciation.Id
            });
        }
    }
}
