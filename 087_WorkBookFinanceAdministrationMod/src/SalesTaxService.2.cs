using ServiceStack;
using WorkBook.RestEngine;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.Dapper;
using System.Threading.Tasks;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Executors;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.DataAccess.Extensions;
using System.Linq;
using System.Collections.Generic;

namespace WorkBook.FinanceAdministration.Module.Services
{
    public partial class SalesTaxService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<bool> Delete(SalesTaxCodeActivityDeleteRequest request)
        {
            await CheckForFinanceAccessInAnyCompanyAsync();

            bool exists = await Db.ExistsAsync(Db.From<SalesTaxCodeActivity>()
                .Where(x => x.Id == request.Id)
            );

            if (exists)
            {
                await CreateTransactionAsync(async () =>
                {
                    await Db.DeleteByIdAsync<SalesTaxCodeActivity>(request.Id);
                });

            }

            return true;
        }

        [RequiredRole("2")]
        public async Task<SalesTaxCodeActivity> Patch(SalesTaxCodeActivityPatchRequest request)
        {
            await CheckForFinanceAccessInAnyCompanyAsync();

            IPatchDataObject<SalesTaxCodeActivity> po = await this.PatchObject<SalesTaxCodeActivity>(_userSessionProvider, request.Patch);

            po.CheckForDisallowedChanges(x => new {TaxCodeId = x.TaxCodeId }); 

            if (po.Changed(x => x.ActivityId))
            {
                bool exists = await Db.ExistsAsync(Db.From<Activity>()
                .Where(x => x.Id == po.Current.ActivityId));

                if (!exists)
                {
                    throw new WorkBookServerException("ActivityId does not exist");
                }
            }
            if (po.Changed(x => x.UsedOnEnum))
            {
                if (!EnumValueCheck(WBEnumsEnum.SalesTaxLineType, po.Current.UsedOnEnum))
                {
                    throw new WorkBookServerException("See enum 674 for valid UsedOn enum.");
                }
            }

            if (po.Changed(x => x.ValidFrom))
            {
                SqlParametersValidator.ValidateDateTime(po.Current.ValidFrom, "ValidFrom");
            }

            await po.Execute();
            return po.Current;

        }

        [RequiredRole("2")]
        public async Task<List<SalesTaxLinesAdvanceVisualization>> Get(SalesTaxLinesSalesVisualizationRequest request)
        {
            await CheckForFinanceAccessInAnyCompanyAsync(request.CompanyId);
            switch (request.Type)
            {
                case (int)SalesTaxLinesAdvanceVisualizationRequestType.NetAmount:
                    return await _salesTaxLineCalculator.GetSalesTaxLinesBasedOnNetAmount(request.TaxCodeId, request.Date, request.ActivityId, request.NetAmount, (TaxCodeUse)request.UseType, request.CompanyId);
                case (int)SalesTaxLinesAdvanceVisualizationRequestType.TotalAmount:
                    return await _salesTaxLineCalculator.GetSalesTaxLinesBasedOnTotalAmount(request.TaxCodeId, request.Date, request.ActivityId, request.NetAmount, (TaxCodeUse)request.UseType, request.CompanyId);
                default:
                    throw new WorkBookServerException("Type don't exist");
            }
        }

        private async Task<bool> CheckForFinanceAccessInAnyCompanyAsync(int? CompanyId = null)
        {
            if (CompanyId != null)
            {
                await CheckAccessToFinance(CompanyId.Value, true);
            }
            else
            {
                bool anyExists = await Db.ExistsAsync(Db
                    .From<EmployeeCompany>()
                    .Join<Company>((x, y) => x.CompanyId == y.Id)
                    .Where(x => x.EmployeeId == this.UserSession.UserId && x.AllowFinance == true)
                );

                if (!anyExists)
                {
                    throw new WorkBookMessageException(GetMessage((MessageEnum)66206),(MessageEnum)66206);
                }
            }
            return true;
        }

        public async Task<ExpenseEntrySalesTax> Get(SalesTaxExpenseEntrySingleRequest request)
        {
            return await Db.SingleByIdAsync<ExpenseEntrySalesTax>(request.Id);
        }

        public async Task<IEnumerable<ExpenseEntrySalesTax>> Put(SalesTaxExpenseEntryResetRequest request)
        {
            if (!GetSystemVariable<bool>(SystemVariableEnum.ExpenseentryTaxIsOn))
            {
                throw new WorkBookMessageException("Tax is not allowed on Expense entries (System variable 823)");
            }

            ExpenseEntry ee = await Db.SingleByIdAsync<ExpenseEntry>(request.Id);

            ee.TaxManualEdited = 0;

            await Db.UpdateAsync<ExpenseEntry>(ee);

            using (System.Data.IDbCommand dbCmd = Db.SqlProc("ExpenseEntrySetTax", new { EmployeeId = base.UserSession.UserId, ExpenseEntryId = request.Id, IgnoreTaxManualEdited = true, PostingType = (int)WBPostingTypes.ExpensEntry }))
            {
                await dbCmd.ExecuteNonQueryAsync();

                return await Db.SelectAsync(Db.From<ExpenseEntrySalesTax>()
                    .Where(x => x.ExpenseEntryId == request.Id));
            }

        }

        public async Task<List<SalesTaxVisualization>> Get(SalesTaxExpenseEntryRequest request)
        {
            ExpenseEntry ee = await Db.SingleByIdAsync<ExpenseEntry>(request.Id);

            IEnumerable<ExpenseEntrySalesTax> set = await Db.SelectAsync(Db.From<ExpenseEntrySalesTax>()
                .Where(x => x.ExpenseEntryId == request.Id));

            if (ee.TaxManualEdited == 0)
            {
                set = await Put(new SalesTaxExpenseEntryResetRequest { Id = request.Id });
            }

            return set.Select(x => new SalesTaxVisualization()
            {
                TaxReferenceId = x.Id,
                ReferenceType = (int)WBPostingTypes.ExpensEntry,
                ReferenceId = x.ExpenseEntryId,
                SaleTaxCountryId = x.SaleTaxCountryId,
                LevelNumber = x.LevelNumber,
                JurisdictionId = x.JurisdictionId,
                TaxcodeId = x.TaxcodeId,
                TaxCode = x.TaxCode,
                TaxName = x.TaxName,
                TaxRate = x.TaxRate,
                TaxAmount = x.TaxAmount ?? 0,
                Deductable = x.Deductable ?? 1,
                TaxDate = x.TaxDate,
                TaxAccountId = x.TaxAccountId,
                TaxAmountEdited = x.TaxAmountEdited,
                TemporaryDeductable = (x.TaxAmount ?? 0) * (x.Deductable ?? 1)
            })
            .ToList();

        }

        public async Task<ExpenseEntrySalesTax> Post(SalesTaxExpenseEntryUpdateRequest request)
        {
            _connectionReuser.ReuseConnection();
            if (!GetSystemVariable<bool>(SystemVariableEnum.ExpenseentryTaxIsOn))
            {
                throw new WorkBookMessageException("Tax is not allowed on Expense entries (System variable 823)");
            }

            const int MAXVALUE = 1;

            if (request.TaxRate > MAXVALUE)
            {
                request.TaxRate = 1;
            }

            if (request.TaxRate < 0)
            {
                request.TaxRate = 0;
            }

            if (request.Deductable > MAXVALUE)
            {
                request.Deductable = 1;
            }

            if (request.Deductable < 0)
            {
                request.Deductable = 0;
            }

            ExpenseEntry ee = await Db.SingleByIdAsync<ExpenseEntry>(request.ExpenseEntryId);

            if (ee == null)
            {
                return null;
            }

            if (ee.ApprovalStatus > (int)WBApprovalDataExpenseEntryStatus.Approvable)
            {
                throw new WorkBookMessageException("Tax cannot be changed as entry is for approval/approved");
            }


            var patchObj = await this.PatchObject<ExpenseEntrySalesTax>(_userSessionProvider, new Dictionary<string, string>()
            {
                {"Id",request.Id.ToString()},
                {"ExpenseEntryId",request.ExpenseEntryId.ToString()},
                {"TaxRate",request.TaxRate.ToString()},
                {"TaxAmount",request.TaxAmount.ToString()},
                {"Deductable",request.Deductable.ToString()},
            });


            SalesTaxVisualization salestaxconverted = patchObj.Current.ConvertToVisualization();

            ExpenseEntrySalesTax ees = await Db.SingleByIdAsync<ExpenseEntrySalesTax>(salestaxconverted.TaxReferenceId);

            SalesTaxVisualization entryCalculations = ees.ConvertToVisualization();

            var calculationList = await Db.SelectAsync<ExpenseEntrySalesTax>(x => x.ExpenseEntryId == salestaxconverted.ReferenceId);

            List<SalesTaxVisualization> updatedCalc = calculationList.Select(x =>
            {
                return x.ConvertToVisualization();
            }).ToList();

            List<SalesTaxVisualization> changes = CalculateSalesTaxChanges(salestaxconverted, entryCalculations, updatedCalc, 1, ee.CurrencyAmount ?? 0, ee.CurrencyAmount ?? 0);

            foreach (var item in changes)
            {
                var cal = CreatePatchDictionary(item.ConvertToExpense());

                if (patchObj.Changed(x => x.TaxAmount) && cal.ContainsKey("TaxRate"))
                {
                    cal.Remove("TaxRate");
                }
                else if (patchObj.Changed(x => x.TaxRate) && cal.ContainsKey("TaxAmount"))
                {
                    cal.Remove("TaxAmount");
                }

                await Patch(new SalesTaxExpenseEntryPatchRequest { Patch = cal });
            }

            await ResolveAsync(new PatchExpenseEntryRequest { Patch = new Dictionary<string, string>() { { "Id", ee.Id.ToString() }, { "TaxManualEdited", "1" } } }, "PATCH");

            return await Get(new SalesTaxExpenseEntrySingleRequest { Id=request.Id });

        }

    }
}
