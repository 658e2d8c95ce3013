/*
 * Applies a partial update to a mileage rate record and validates the requested changes before
 * saving them. PatchAsync wraps the patch around the stored record, forbids changes to the
 * reference and company fields, and checks settings access for the record's company. It then runs
 * a chain of guards that each throw a message or server exception on failure. Usage guards query
 * the mileage entries that point at this rate, and reference guards resolve the linked records
 * through other service requests to check that they exist, their company and their type. The patch
 * is executed, and the rate returned, only after every guard has passed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.DataAccess.AccountReceiveableOrPayable; (namespace held by no part)
// using WorkBook.PersonalExpense.DataAccess.CostEntries; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.Settings.DataAccess.Company; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry;
// using WorkBook.Shared.ServiceModel.Response; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services.CostEntries
{
    public partial class MileageEntryService : WorkBookService
    {
        /// <summary>
        /// Every guard below reads values from po.Current and uses po.Changed or the changed-field
        /// list to decide whether it applies, so a field left out of the patch skips its
        /// validation.
        /// </summary>
        public async Task<MileageRate> PatchAsync(PatchMileageRateRequest request)
        {
            var po = await this.PatchObject<MileageRate>(_userSessionProvider, request.Patch);
            // Keeping CompanyId frozen means that the company comparisons further down always test
            // linked records against the rate's own company.
            po.CheckForDisallowedChanges(x => new { ReferenceType = x.ReferenceType, ReferenceId = x.ReferenceId, CompanyId = x.CompanyId });

            // Check access to Settings
            await this.CheckAccessToSettings(po.Current.CompanyId, true);

            // Deny setting a record as inactive when there are mileage entries using it
            var changedFields = po.GetChangedFields();
            // Deactivation is refused only when Active is in the changed set, ends false, and some
            // mileage entry using this rate has ApprovalStatus 20 or lower. For example, an entry
            // with status 20 blocks it, but if the only entries have status 30 the change goes
            // through.
            if (!po.Current.Active && changedFields.Contains("Active")
                && await this.Db.ExistsAsync<MileageDTO>(m =>
                    m.MileageRateId == ((int?)po.Current.Id)
                    && m.ApprovalStatus <= 20))
            {
                // The message takes no format arguments, so an empty array is passed.
                throw MessageException(MessageEnum.MSWBAPERR_1200, []);
            }

            // Deny updating key fields of a record when there are mileage entries using it
            // (Changing the key fields would result in already-entered mileage expenses to do accounting against different accounts)
            if (po.Current.Active && (
                po.Current.CurrencyId == null && changedFields.Contains("CurrencyId")
                || po.Current.ActivityId == null && changedFields.Contains("ActivityId")
                || po.Current.EmployeeCarUnitCost == null && changedFields.Contains("EmployeeCarUnitCost")
                || po.Current.CompanyCarUnitCost == null && changedFields.Contains("CompanyCarUnitCost")
                || po.Current.PassengerUnitCost == null && changedFields.Contains("PassengerUnitCost")
                || po.Current.PaySettlementType == null && changedFields.Contains("PaySettlementType")
                || po.Current.EqualisationAccountID == null && changedFields.Contains("EqualisationAccountID"))
                && await this.Db.ExistsAsync<MileageDTO>(m =>
                    m.MileageRateId == ((int?)po.Current.Id)))
            {
                // Reached for an active rate where at least one of the seven listed fields is in
                // the changed set and holds null in Current, and where any mileage entry
                // references the rate. Unlike the deactivation check, this query does not filter
                // by approval status, so entries of every status count.
                throw new WorkBookMessageException(GetMessage(MessageEnum.MSWBAPERR_1199), MessageEnum.MSWBAPERR_1199);
            }

            // If the record is set to active, it may not reference a blocked currency
            if (po.Changed(x => x.Active) && po.Current.Active)
            {
                // Runs only when Active is part of this patch and ends true, so a rate that was
                // already active is not rechecked against blocked currencies here.
                if (await this.Db.ExistsAsync<CurrencyDTO>(x =>
                    x.Id == po.Current.CurrencyId
                    && x.Blocked == true))
                {
                    throw MessageException(MessageEnum.MSWBAPERR_1234);
                }
            }

            // Check activity if changed
            if (po.Changed(x => x.ActivityId) && po.Current.ActivityId.HasValue)
            {
                // The lookup is filtered by company and AllowMileageEntry, so a null or empty
                // result means that no matching activity allows mileage entry in this company.
                // Clearing ActivityId to null skips the lookup.
                List<Activity> activityResource = await ResolveAsync<List<Activity>>(new ActivitiesRequest { ActivityId = po.Current.ActivityId.Value, CompanyId = po.Current.CompanyId, AllowMileageEntry = true }, HttpMethods.Get);
                if (activityResource == null || activityResource.Count == 0)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.MSWBAPERR_1007), MessageEnum.MSWBAPERR_1007);
                }
            }

            // Currency
            if (po.Changed(x => x.CurrencyId))
            {
                // Unlike the other reference fields, currency cannot be cleared: a changed
                // CurrencyId without a value is rejected with MSWBAPERR_1277.
                if (po.Current.CurrencyId.HasValue)
                {
                    CurrencyRequest request1 = new();
                    request1.Id = po.Current.CurrencyId.Value;
                    CurrencyDTO currency = await ResolveAsync<CurrencyDTO>(request1, HttpMethods.Get);

                    // A currency that resolves but is blocked is not rejected here; that check
                    // runs only on activation above.
                    if (currency == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MSWBAPERR_1273), MessageEnum.MSWBAPERR_1273);
                    }
                }
                else
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.MSWBAPERR_1277), MessageEnum.MSWBAPERR_1277);
                }
            }

            // ExpenditureAccountID
            if (po.Changed(x => x.ExpenditureAccountID))
            {
                // A changed expenditure account may be cleared to null. If it is set, it must
                // exist, belong to the rate's company, and have type Income or Expenses.
                if (po.Current.ExpenditureAccountID.HasValue)
                {
                    FinanaceAccountRequest request1 = new();
                    request1.Id = po.Current.ExpenditureAccountID.Value;
                    FinanceAccount account = await ResolveAsync<FinanceAccount>(request1, HttpMethods.Get);

                    if (account == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MSWBAPERR_1051), MessageEnum.MSWBAPERR_1051);
                    }
                    if (account.CompanyId != po.Current.CompanyId)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MSWBAPERR_1291), MessageEnum.MSWBAPERR_1291);
                    }
                    // Account type - Income, Expenses
                    if (!new List<int>() { (int)AccountTypeEnum.Income, (int)AccountTypeEnum.Expenses }.Contains(account.AccountType))
                    {
                        // Raised as a plain server exception with fixed text instead of a message
                        // code, so callers receive no MessageEnum value for this case.
                        throw new WorkBookServerException("Account type invalid");
                    }
                }
            }

            // EqualisationAccountID
            if (po.Changed(x => x.EqualisationAccountID))
            {
                // Uses the same three rules as the expenditure account (exists, same company,
                // Income or Expenses type), and null is likewise accepted.
                if (po.Current.EqualisationAccountID.HasValue)
                {
                    FinanaceAccountRequest request1 = new();
                    request1.Id = po.Current.EqualisationAccountID.Value;
                    FinanceAccount account = await ResolveAsync<FinanceAccount>(request1, HttpMethods.Get);

                    if (account == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MSWBAPERR_1051), MessageEnum.MSWBAPERR_1051);
                    }
                    if (account.CompanyId != po.Current.CompanyId)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MSWBAPERR_1291), MessageEnum.MSWBAPERR_1291);
                    }
                    // Account type - Income, Expenses
                    if (!new List<int>() { (int)AccountTypeEnum.Income, (int)AccountTypeEnum.Expenses }.Contains(account.AccountType))
                    {
                        // The same fixed-text server exception is used as for the expenditure
                        // account.
                        throw new WorkBookServerException("Account type invalid");
                    }
                }
            }

            // SalesTaxCodeID
            if (po.Changed(x => x.SalesTaxCodeId))
            {
                // Only existence is checked for a sales tax code; unlike the accounts and the VAT
                // code, it is not compared against the rate's company.
                if (po.Current.SalesTaxCodeId.HasValue)
                {
                    SalesTaxCodeRequest request1 = new();
                    request1.Id = po.Current.SalesTaxCodeId.Value;
                    SalesTaxCodeDTO salesTaxCode = await ResolveAsync<SalesTaxCodeDTO>(request1, HttpMethods.Get);

                    if (salesTaxCode == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MSWBAPERR_1142), MessageEnum.MSWBAPERR_1142);
                    }
                }
            }

            // AccountReceiveableOrPayableVATId
            if (po.Changed(x => x.AccountReceiveableOrPayableVATId))
            {
                // A changed VAT reference may be cleared. If it is set, it must resolve and carry
                // the same CompanyId as the rate.
                if (po.Current.AccountReceiveableOrPayableVATId.HasValue)
                {
                    ARPVATRequest request1 = new();
                    request1.Id = po.Current.AccountReceiveableOrPayableVATId.Value;
                    AccountReceiveableOrPayableVAT arpVat = await ResolveAsync<AccountReceiveableOrPayableVAT>(request1, HttpMethods.Get);

                    if (arpVat == null)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.MSWBAPERR_1001), MessageEnum.MSWBAPERR_1001);
                    }
                    if (arpVat.CompanyId != po.Current.CompanyId)
                    {
                        // A company mismatch uses a fixed-text server exception rather than the
                        // MSWBAPERR_1291 message used for accounts.
                        throw new WorkBookServerException("VAT code belongs to another company.");
                    }
                }
            }

            // Reached only when no guard above has thrown; the result of executing the patch is
            // returned to the caller as the updated rate.
            return await po.Execute(true);
        }
    }
}
