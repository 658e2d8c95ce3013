/*
 * Updates the sales tax row of an expense entry. It checks a system setting and the entry's
 * approval status, clamps the request's rates, and patches the row. It then recalculates the
 * entry's related tax rows with CalculateSalesTaxChanges and patches each result. Finally it marks
 * the expense entry as manually edited and returns the row as freshly read.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.DatabaseIntegrations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Vendors; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Paging; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.Deductable; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;

namespace WorkBook.FinanceAdministration.Module.Services;

public partial class SalesTaxService : WorkBookService
{
        /// <summary>
        /// Returns null when the expense entry does not exist, and throws when tax on expense
        /// entries is disabled or the entry is past Preliminary.
        /// </summary>
        public async Task<ExpenseEntrySalesTax> Any(SalesTaxExpenseEntryUpdateRequest request)
        {
            _connectionReuser.ReuseConnection();
            if(!GetSystemVariable<bool>(SystemVariableEnum.TaxOnExpenseEntries))
                throw new WorkBookMessageException("Tax is not allowed on Expense entries (System variable 823)");
            // Rates are fractions, so they are clamped to the range 0 to 1: 1.5 becomes 1 and -0.2
            // becomes 0.
            if(request.TaxRate > 1)
                request.TaxRate = 1;
            if(request.TaxRate < 0)
                request.TaxRate = 0;
            // Deductable gets the same 0 to 1 clamp as TaxRate.
            if(request.Deductable > 1)
                request.Deductable = 1;
            if(request.Deductable < 0)
                request.Deductable = 0;
            var expenseEntry = await Db.SingleByIdAsync<ExpenseEntry>(request.ExpenseEntryId);
            if (expenseEntry == null)
                return null;
            // Any approval status ranked above Preliminary locks the tax.
            if (expenseEntry.ApprovalStatus > (int) ApprovalStatusEnum.Preliminary)
                throw new WorkBookMessageException("Tax cannot be changed as entry is for approval/approved");
            // The patch result records which fields changed, and the loop below reads that record
            // through Changed.
            var patchedSalesTax = await this.PatchObject<ExpenseEntrySalesTax>(_userSessionProvider, new()
            {
                {"Id", request.Id.ToString()},
                {"ExpenseEntryId", request.ExpenseEntryId.ToString()},
                {"TaxRate", request.TaxRate.ToString()},
                {"TaxAmount", request.TaxAmount.ToString()},
                {"Deductable",request.Deductable.ToString()}
            });
            var salestaxconverted = patchedSalesTax.Current.ConvertToVisualization();
            // Loads the stored row identified by the converted row's TaxReferenceId.
            var salestaxoriginal = (await Db.SingleByIdAsync<ExpenseEntrySalesTax>(salestaxconverted.TaxReferenceId)).ConvertToVisualization();
            var results = (await Db.SelectAsync<ExpenseEntrySalesTax>(x => x.ExpenseEntryId == salestaxconverted.ReferenceId)).Select(x => x.ConvertToVisualization()).ToList();
            // A null CurrencyAmount is treated as 0 and passed in both amount positions.
            var resultLocal = CalculateSalesTaxChanges(salestaxconverted, salestaxoriginal, results, 1, expenseEntry.CurrencyAmount??0, expenseEntry.CurrencyAmount??0);
            foreach (var calculated in resultLocal)
            {
                var patch = CreatePatchDictionary(calculated.ConvertToExpense(), false);
                // If the user changed TaxAmount, the recalculated TaxRate is left out of the
                // patch, and the reverse when TaxRate changed. The field the user set is therefore
                // not overwritten by the derived value.
                if (patchedSalesTax.Changed(x => x.TaxAmount) && patch.ContainsKey("TaxRate"))
                    patch.Remove("TaxRate");
                else if (patchedSalesTax.Changed(x => x.TaxRate) && patch.ContainsKey("TaxAmount"))
                    patch.Remove("TaxAmount");
                await Patch(new SalesTaxExpenseEntryPatchRequest()
                {
                    Patch = patch
                });
            }
            // Sets TaxManualEdited to 1 on the expense entry through a PATCH request.
            await ResolveAsync<ExpenseEntry>(new PatchExpenseEntryRequest()
            {
                Patch = new(){{nameof(ExpenseEntry.Id), expenseEntry.Id.ToString()},{nameof(ExpenseEntry.TaxManualEdited),1.ToString()}}
            }, "PATCH", null);
            // Re-reads the row by request.Id so the response reflects all the patches above.
            return await Get(new SalesTaxExpenseEntrySingleRequest()
            {
                Id = request.Id
            });
        }
}
