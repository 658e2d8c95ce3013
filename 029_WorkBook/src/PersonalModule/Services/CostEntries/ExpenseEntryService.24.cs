/*
 * Links an expense entry to a purchase order and copies the order's details into it. The order is
 * fetched through a GET request on the purchase order service. The existing entry's type is then
 * checked, and a string-keyed patch is built from the order's values. The actual update is
 * delegated to the Patch handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        public async Task<ExpenseEntry> Post(ExpenseEntryFillEntryPurchaseOrder request)
        {
            if (request == null)
                throw new ArgumentNullException("Invalid request");

            // Zero and negative IDs are rejected before any lookup is made.
            if (request.PurchaseOrderId <= 0)
                throw new WorkBookServerException("Invalid purchase order ID");

            var poReq = new PurchaseOrderRequest() { Id = request.PurchaseOrderId };
            var purchaseOrder = await ResolveAsync<PurchaseOrder>(poReq, "GET", null);

            if (purchaseOrder == null) throw new WorkBookMessageException(GetMessage(MessageEnum.EXPENSEENTRY_PURCHASEORDERENOTFOUND));

            int[] expenseEntryTypesToFill = new int[] { (int)ExpenseEntryTypeEnumDTO.PURCHASE_ORDER, (int)ExpenseEntryTypeEnumDTO.EXPENDITURE };

            var entryToFill = await Db.SingleByIdAsync<ExpenseEntry>(request.ExpenseEntryId);

            // When no entry has this Id, entryToFill is null and the type check is skipped, so the
            // patch is still sent for that Id.
            if (entryToFill != null && !Array.Exists(expenseEntryTypesToFill, e => e == entryToFill.ExpenseEntryTypeId))
            {
                string types = "";

                // The allowed type numbers are listed in order: all but the last are joined with
                // ", ", and the last is appended after " & ". With the two allowed types this
                // gives "first & second".
                if (expenseEntryTypesToFill.Count() > 1)
                {
                    types = expenseEntryTypesToFill.Take(expenseEntryTypesToFill.Count() - 1).Join(", ");
                    types = types + " & " + expenseEntryTypesToFill[expenseEntryTypesToFill.Count() - 1].ToString();
                }
                else
                {
                    types = expenseEntryTypesToFill[0].ToString();
                }

                throw new WorkBookMessageException(GetMessage(MessageEnum.EXPENSEENTRY_INVALIDTYPES_FILL).Replace("¤T1¤", types));
            }

            // Every value is written as a string. The type is always set to purchase order, so an
            // expenditure entry that passes the check is converted.
            var patch = new Dictionary<string, string>();
            patch.Add("Id", request.ExpenseEntryId.ToString());
            patch.Add("JobId", purchaseOrder.JobId.ToString());
            patch.Add("ReqId", purchaseOrder.Id.ToString());
            patch.Add("ExpenseEntryTypeId", ((int)ExpenseEntryTypeEnumDTO.PURCHASE_ORDER).ToString());
            // Task and activity keys are added only when the order has them, so otherwise the
            // patch omits them.
            if (purchaseOrder.TaskId.HasValue) patch.Add("TaskId", purchaseOrder.TaskId.ToString());
            if (purchaseOrder.ActivityId.HasValue) patch.Add("ActivityId", purchaseOrder.ActivityId.ToString());

            // Currency and amount are copied only for an existing entry with no ImportId. Imported
            // entries keep their own currency values.
            if (await Db.ExistsAsync<ExpenseEntry>(x => x.Id == request.ExpenseEntryId && x.ImportId == null))
            {
                patch.Add("CurrencyId", purchaseOrder.CurrencyId.ToString());
                patch.Add("CurrencyAmount", purchaseOrder.CostCurrency.ToString());
            }

            var patchReq = new PatchExpenseEntryRequest { Patch = patch };
            // The entry returned by Patch is passed straight back to the caller.
            var expenseEntry = await Patch(patchReq);

            return expenseEntry;
        }
    }
}
