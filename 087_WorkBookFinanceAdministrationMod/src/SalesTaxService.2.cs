/*
 * Serves sales tax requests for a finance module. It maintains links between tax codes and
 * activities, previews tax lines for an amount, reads, resets and hand-edits the tax lines of
 * expense entries, and writes tax code account rows per cost center and month. The tax code
 * endpoints first await CheckForFinanceAccessInAnyCompanyAsync, which checks either one company or
 * finance access in at least one company. Expense entry tax lines depend on a flag. While
 * TaxManualEdited is 0, reading them recomputes them through the ExpenseEntrySetTax procedure, and
 * a manual update sets the flag to 1 so later reads keep the edited values.
 */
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
        /// <summary>
        /// Removes a tax-code-activity link. A missing id is not an error, so the call returns true
        /// whether or not a row was deleted.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(SalesTaxCodeActivityDeleteRequest request)
        {
            // No company id is passed, so the caller only needs finance access in some company,
            // not in the link's company.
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

            // The patch object holds the stored row with the request's changes applied in Current.
            // Nothing is written until Execute, so every check below can still reject the request.
            IPatchDataObject<SalesTaxCodeActivity> po = await this.PatchObject<SalesTaxCodeActivity>(_userSessionProvider, request.Patch);

            // TaxCodeId is fixed once a link exists, and a patch that tries to change it is
            // refused here.
            po.CheckForDisallowedChanges(x => new {TaxCodeId = x.TaxCodeId }); 

            // Each check runs only for a field the patch changes, so values already stored are not
            // re-validated.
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

            // Execute writes the patched fields, and the caller gets Current, which is the row
            // with the changes applied.
            await po.Execute();
            return po.Current;

        }

        [RequiredRole("2")]
        public async Task<List<SalesTaxLinesAdvanceVisualization>> Get(SalesTaxLinesSalesVisualizationRequest request)
        {
            await CheckForFinanceAccessInAnyCompanyAsync(request.CompanyId);
            // Type decides whether the calculator treats the amount as net or total, and any other
            // value is rejected. Both branches pass the same request arguments and return the
            // calculator's lines unchanged.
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

        /// <summary>
        /// With a company id, the check is delegated to CheckAccessToFinance for that company.
        /// Without one, the current user must have at least one EmployeeCompany row with
        /// AllowFinance set, joined to a company, or message 66206 is thrown. It returns true
        /// whenever it returns, so callers just await it as a guard.
        /// </summary>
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

        /// <summary>
        /// Returns one stored expense-entry tax line by id, with no access or system-variable
        /// check.
        /// </summary>
        public async Task<ExpenseEntrySalesTax> Get(SalesTaxExpenseEntrySingleRequest request)
        {
            return await Db.SingleByIdAsync<ExpenseEntrySalesTax>(request.Id);
        }

        /// <summary>
        /// Resets an expense entry's tax to computed values. It clears TaxManualEdited, then runs
        /// ExpenseEntrySetTax with IgnoreTaxManualEdited so the procedure rebuilds the lines, and
        /// returns the lines stored afterwards.
        /// </summary>
        public async Task<IEnumerable<ExpenseEntrySalesTax>> Put(SalesTaxExpenseEntryResetRequest request)
        {
            if (!GetSystemVariable<bool>(SystemVariableEnum.ExpenseentryTaxIsOn))
            {
                throw new WorkBookMessageException("Tax is not allowed on Expense entries (System variable 823)");
            }

            ExpenseEntry ee = await Db.SingleByIdAsync<ExpenseEntry>(request.Id);

            // The cleared flag is saved before the procedure runs, so the entry stops counting as
            // hand-edited and the list Get keeps recomputing it.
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

            // An entry nobody has edited by hand is recomputed on every read, replacing the set
            // just loaded. Edited entries return their stored lines as they are.
            if (ee.TaxManualEdited == 0)
            {
                set = await Put(new SalesTaxExpenseEntryResetRequest { Id = request.Id });
            }

            // A null TaxAmount reads as 0 and a null Deductable as 1, meaning fully deductible.
            // TemporaryDeductable is their product: 25 at 0.5 gives 12.5, and a null amount gives
            // 0.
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

        /// <summary>
        /// Applies a hand edit to one expense-entry tax line and spreads the result to the entry's
        /// other lines.
        /// </summary>
        public async Task<ExpenseEntrySalesTax> Post(SalesTaxExpenseEntryUpdateRequest request)
        {
            _connectionReuser.ReuseConnection();
            if (!GetSystemVariable<bool>(SystemVariableEnum.ExpenseentryTaxIsOn))
            {
                throw new WorkBookMessageException("Tax is not allowed on Expense entries (System variable 823)");
            }

            // Rate and deductible share are fractions clamped to 0..1, so 1.25 becomes 1 and -0.1
            // becomes 0.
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

            // An unknown entry returns null rather than an error.
            if (ee == null)
            {
                return null;
            }

            // Only entries at or below Approvable may change, so anything sent for approval or
            // already approved is refused.
            if (ee.ApprovalStatus > (int)WBApprovalDataExpenseEntryStatus.Approvable)
            {
                throw new WorkBookMessageException("Tax cannot be changed as entry is for approval/approved");
            }


            // The request fields are loaded as a patch object to get the edited line in Current.
            // This object is never executed; the writes happen through the Patch calls below.
            var patchObj = await this.PatchObject<ExpenseEntrySalesTax>(_userSessionProvider, new Dictionary<string, string>()
            {
                {"Id",request.Id.ToString()},
                {"ExpenseEntryId",request.ExpenseEntryId.ToString()},
                {"TaxRate",request.TaxRate.ToString()},
                {"TaxAmount",request.TaxAmount.ToString()},
                {"Deductable",request.Deductable.ToString()},
            });


            SalesTaxVisualization salestaxconverted = patchObj.Current.ConvertToVisualization();

            // The line as stored before the edit, looked up by the same id, gives
            // CalculateSalesTaxChanges the old values to compare against.
            ExpenseEntrySalesTax ees = await Db.SingleByIdAsync<ExpenseEntrySalesTax>(salestaxconverted.TaxReferenceId);

            SalesTaxVisualization entryCalculations = ees.ConvertToVisualization();

            var calculationList = await Db.SelectAsync<ExpenseEntrySalesTax>(x => x.ExpenseEntryId == salestaxconverted.ReferenceId);

            List<SalesTaxVisualization> updatedCalc = calculationList.Select(x =>
            {
                return x.ConvertToVisualization();
            }).ToList();

            // The calculator receives the edited line, the old line, every line of the entry, and
            // the entry's CurrencyAmount twice (0 when null). Each line it returns is written back
            // as a patch.
            List<SalesTaxVisualization> changes = CalculateSalesTaxChanges(salestaxconverted, entryCalculations, updatedCalc, 1, ee.CurrencyAmount ?? 0, ee.CurrencyAmount ?? 0);

            foreach (var item in changes)
            {
                var cal = CreatePatchDictionary(item.ConvertToExpense());

                // Whichever field the user edited wins. If TaxAmount changed, the recalculated
                // TaxRate is dropped so the typed amount is kept; otherwise, if TaxRate changed,
                // the recalculated TaxAmount is dropped. The test reads the user's patch, not the
                // line being written.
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

            // Marking the entry TaxManualEdited stops the list Get from recomputing and
            // overwriting these edits.
            await ResolveAsync(new PatchExpenseEntryRequest { Patch = new Dictionary<string, string>() { { "Id", ee.Id.ToString() }, { "TaxManualEdited", "1" } } }, "PATCH");

            // Returns the edited line re-read after all the patches.
            return await Get(new SalesTaxExpenseEntrySingleRequest { Id=request.Id });

        }


    /// <summary>
    /// Creates tax code account rows for one company and tax code, one per cost center per month
    /// from ValidFrom up to now. It also replaces the tax-code-activity links given in the request.
    /// </summary>
    [RequiredRole(AdminUserRole.DeveloperAndDataAdministrator)]
    public async Task<List<SalesTaxCodeAccount>> Put(SalesTaxCodeAccountPutRequest request)
    {
      await CheckForFinanceAccessInAnyCompanyAsync(request.CompanyId);

      //Check Activity Exists
      if (!await Db.ExistsAsync(Db.From<Activity>().Where(x => x.Id == request.ActivityId)))
      {
        throw new WorkBookServerException("ActivityId does not exist");
      }

      //Check MOMS Exists
      if (!await Db.ExistsAsync(Db.From<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VatCalculation.TransactionVatCalculationMethod>().Where(x => x.Id == request.MomsCodeId)))
      {
        throw new WorkBookServerException("MomsCodeId does not exist");
      }

      //Check SalesTaxCode Exists
      if (!await Db.ExistsAsync(Db.From<SalesTaxCodeDTO>().Where(x => x.Id == request.TaxCodeId)))
      {
        throw new WorkBookServerException("TaxCodeId does not exist");
      }

      if (!EnumValueCheck(WBEnumsEnum.UsedOnEnum, request.UsedOnEnum))
      {
        throw new WorkBookServerException(string.Format("See enum {0} for valid UsedOn enum.", (int)WBEnumsEnum.UsedOnEnum));
      }

      //Check Debtor
      if (request.DebtorAccountId != null)
      {
        // An account id must belong to the requested company, not just exist.
        if (!await Db.ExistsAsync(Db.From<FinanceAccount>().Where(x => x.Id == request.DebtorAccountId && x.CompanyId == request.CompanyId)))
        {
          throw new WorkBookServerException("DebtorAccount does not exist");
        }
      }

      //Check Creditor
      if (request.CreditorAccountId != null)
      {
        if (!await Db.ExistsAsync(Db.From<FinanceAccount>().Where(x => x.Id == request.CreditorAccountId && x.CompanyId == request.CompanyId)))
        {
          throw new WorkBookServerException("CreditorAccount does not exist");
        }
      }

      SqlParametersValidator.ValidateDateTime(request.ValidFrom, nameof(request.ValidFrom));

      // Each CostCenterIdGroup entry needs a matching month count. Extra months are allowed, but
      // missing or negative ones are rejected.
      if (request.CostCenterIdGroup.Any())
      {
        if (request.CostCenterIdGroupMonths == null ||
            request.CostCenterIdGroupMonths.Count() < request.CostCenterIdGroup.Length ||
            request.CostCenterIdGroupMonths.Any(x => x < 0))
        {
          throw new WorkBookServerException("CostCenterIdGroupMonths must contain a non-negative number of months for each CostCenterIdGroup");
        }
      }

      // Existing links for the requested activities have ActivityId cleared and saved before they
      // are deleted. The request's links are then inserted with the request's UsedOnEnum. All of
      // this runs outside the transaction below.
      var activities = await Db.WBSelectAsync(Db.WBIn(Db.From<SalesTaxCodeActivity>(),
                                                      x => x.ActivityId,
                                                      request.Activities));

      activities.ForEach(x => x.ActivityId = null);
      await Db.UpdateRangeAsync(activities);
      await Db.DeleteByIdsAsync<SalesTaxCodeActivity>(activities.Select(x => x.Id));

      foreach (var item in request.Activities)
      {
        item.UsedOnEnum = request.UsedOnEnum;
      }

      await Db.InsertAllAsync(request.Activities);

      List<SalesTaxCodeAccount> salesTaxCodeAccounts = [];

      var costCenterGroupCounter = 0;
      // CostCenterIdGroup lists how many consecutive rows form a group. After each group the date
      // moves on by that group's month count, and the groups cycle round. With no groups, every
      // row of a pass gets the same date.
      var costCenterCountOnCurrentCostCenterGroup = request.CostCenterIdGroup.Any() ? request.CostCenterIdGroup[costCenterGroupCounter] : 0;
      var costCenterCounter = 0;
      // Worked case: cost centers A, B, C, groups [2,1], months [3,0], ValidFrom January. A and B
      // get January, then the first group closes and the date jumps to April, so C gets April. The
      // second group adds 0 months, and the loop step moves the next pass to May. The end
      // condition is checked only between passes, so rows later in a pass can be dated after now.
      for (DateTime date = request.ValidFrom; date <= DateTime.Now; date = date.AddMonths(1))
      {
        foreach (var costCenterId in request.CostCenterId)
        {
          salesTaxCodeAccounts.Add(new SalesTaxCodeAccount()
          {
            CompanyId = request.CompanyId,
            TaxCodeId = request.TaxCodeId,
            ActivityId = request.ActivityId,
            ProductId = request.ProductId,
            ProjectId = request.ProjectId,
            CostCenterId = costCenterId,
            MomsCodeId = request.MomsCodeId,
            DebtorAccountId = request.DebtorAccountId,
            CreditorAccountId = request.CreditorAccountId,
            ValidFrom = date,
            UsedOnEnum = request.UsedOnEnum
          });

          if (request.CostCenterIdGroup.Any() && ++costCenterCounter >= costCenterCountOnCurrentCostCenterGroup)
          {
            date = date.AddMonths(request.CostCenterIdGroupMonths[costCenterGroupCounter]);

            if (++costCenterGroupCounter >= request.CostCenterIdGroup.Length)
            {
              costCenterGroupCounter = 0;
            }

            costCenterCountOnCurrentCostCenterGroup = request.CostCenterIdGroup[costCenterGroupCounter];
            costCenterCounter = 0;
          }
        }
      }

      await CreateTransactionAsync(async () =>
      {
        // The serializable hint holds range locks until commit, so concurrent calls cannot add or
        // change matching rows between this read and the update. The filter finds rows for the
        // same company, tax code, activity, product, project and exact ValidFrom whose MomsCodeId
        // differs, and moves them onto the requested code.
        var dbSalesTaxCodeAccounts = await Db.WBSelectAsync(Db.WBIn(Db.From<SalesTaxCodeAccount>()
                                                                      .WithTableHint(SqlServerTableHint.Serializable),
                                                                     x => x.TaxCodeId,
                                                                     [request.TaxCodeId])
                                                              .WBIn(x => x.CompanyId,
                                                                    [request.CompanyId])
                                                              .Where(x => x.MomsCodeId != request.MomsCodeId &&
                                                                          x.TaxCodeId == request.TaxCodeId &&
                                                                          x.CompanyId == request.CompanyId &&
                                                                          x.ActivityId == request.ActivityId &&
                                                                          x.ProductId == request.ProductId &&
                                                                          x.ProjectId == request.ProjectId &&
                                                                          x.ValidFrom == request.ValidFrom));

        foreach (var item in dbSalesTaxCodeAccounts)
        {
          item.MomsCodeId = request.MomsCodeId;
        }

        await Db.InsertAllAsync(salesTaxCodeAccounts);

        if (dbSalesTaxCodeAccounts.Count > 0)
          await Db.UpdateRangeAsync(dbSalesTaxCodeAccounts);
      });

      // Notifications go out only for the newly inserted rows, after the transaction completes.
      // Rows whose MomsCodeId was updated raise none.
      foreach (var item in salesTaxCodeAccounts)
      {
        SendToChannel(new SalesTaxCodeAccountNotification(item, WorkBook.Shared.Constants.NotificationType.Update));
      }

      return salesTaxCodeAccounts;
    }
    }
}
