/*
 * Reads and updates currencies and currency tables through OrmLite. Currencies can be fetched one
 * by id, as a filtered list ordered by ISO code, or as a batch of ids. A currency patch is applied
 * to a patch object, validated, written, announced on a SignalR-style channel and then re-read
 * from the database. Blocking a currency first checks two groups of dependent records and throws
 * one combined message per group. Currency table patches are written without any of these checks.
 */
using ServiceStack.OrmLite;
using System.Globalization;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Material;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Material;
using WorkBook.Shared.ServiceModel.DTO.Settings.Mileage;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Utility.Enums;

namespace WorkBook.Core.Module.Services;

[Authenticate]
public partial class CurrencyService : WorkBookService
{
    private const string EverythingForThisCurrencyAfterSpecificDate = "996";

    public async Task<CurrencyDTO> Get(CurrencyRequest request)
    {
        if (request == null)
        {
            throw new ArgumentNullException(nameof(request));
        }

        return await Db.SingleAsync<CurrencyDTO>(x => x.Id == request.Id);
    }

    /// <summary>
    /// Successive Where calls on the same expression are ANDed. Blocked rows are dropped unless
    /// IncludingBlocked is set, and a null ReportingCurrency applies no filter on that column.
    /// </summary>
    public async Task<List<CurrencyDTO>> Get(CurrenciesRequest request)
    {
        SqlExpression<CurrencyDTO> query = Db.From<CurrencyDTO>();

        if (!request.IncludingBlocked)
        {
            query.Where(x => x.Blocked == false);
        }

        if (request.ReportingCurrency != null)
        {
            query.Where(x => x.ReportingCurrency == request.ReportingCurrency);
        }
        
        query.OrderBy(x => x.IsoCode);

        return await Db.SelectAsync<CurrencyDTO>(query);
    }

    /// <summary>
    /// An empty array returns a new empty list without issuing a query. Otherwise the ids are
    /// passed on to the batch select.
    /// </summary>
    public async Task<List<CurrencyDTO>> Get(CurrencyRequest[] requests)
    {
        if (requests == null)
        {
            throw new ArgumentNullException(nameof(requests));
        }

        return requests.Count() < 1 ? new List<CurrencyDTO>() : await Db.WBSelectByIdsAsync<CurrencyDTO>(requests.Select(y => y.Id));
    }

    /// <summary>
    /// The patch has been applied to po.Current before the checks, so every validation below sees
    /// the new values.
    /// </summary>
    [RequiredRole("2")]
    public async Task<CurrencyDTO> Patch(CurrenciesPatchRequest request)
    {
        IPatchDataObject<CurrencyDTO> po = await this.PatchObject<CurrencyDTO>(_userSessionProvider, request.Patch);

        // Other rows are compared against the new ISO code, with this row's own id excluded.
        // Saving a currency whose code is unchanged therefore does not count as a duplicate.
        if (await Db.ExistsAsync<CurrencyDTO>(x => x.IsoCode == po.Current.IsoCode && x.Id != po.Current.Id))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyAddAllreadyDefinedWarning));
        }

        List<string> changedFields = po.GetChangedFields();

        // The length limit is enforced only when the symbol itself changed. An 11-character symbol
        // is rejected, while a 10-character one passes.
        if (po.Changed(x => x.CurrencySymbol) && po.Current.CurrencySymbol.Length > 10)
        {
            throw MessageException(MessageEnum.CurrencySymbolTooLongError);
        }

        // Dependency checks run only when Blocked changed and the new value is true. Unblocking,
        // or leaving a currency blocked, skips them.
        if (changedFields.Contains(nameof(CurrencyDTO.Blocked)) && po.Current.Blocked)
        {
            // The two buffers form two stages. If the first stage (currency tables or active
            // companies) finds anything, it throws before any of the second-stage counts are run.
            var errorMsg = string.Empty;
            var errorMsg2 = string.Empty;

            if (await Db.ExistsAsync<CurrencyTable>(x => x.BaseCurrencyId == po.Current.Id))
            {
                errorMsg += GetMessage(MessageEnum.CurrencyHasConnectedCurrencyTables) + Environment.NewLine;
            }

            if (await Db.ExistsAsync<Company>(x => x.CurrencyID == po.Current.Id && x.Active))
            {
                errorMsg += GetMessage(MessageEnum.CurrencyHasConnectedCompanies) + Environment.NewLine;
            }

            if (!errorMsg.IsNullOrEmpty())
            {
                // Every message ends in Environment.NewLine, so the final line break is trimmed.
                // With "\r\n", the trailing '\n' is removed first and then the '\r' left before
                // it.
                throw new WorkBookMessageException(errorMsg.TrimEnd('\n').TrimEnd('\r'));
            }

            // Only active material rows of type 1 or 2 are counted. The count replaces the ¤T1¤
            // placeholder in the message, so 3 rows put "3" in the text.
            long materialCount = await Db.CountAsync(Db.From<MaterialTypedDTO>().Where(x => x.CurrencyId == po.Current.Id && x.Active && (x.Type == 1 || x.Type == 2)));
            if (materialCount > 0)
            {
                errorMsg2 += GetMessage(MessageEnum.CurrencyUsedOnSettingsMaterialRow).Replace("¤T1¤", materialCount.ToString()) + Environment.NewLine;
            }

            long materialPriceListCount = await Db.CountAsync(Db.From<MaterialPriceList>().Where(x => x.CurrencyId == po.Current.Id));
            if (materialPriceListCount > 0)
            {
                errorMsg2 += GetMessage(MessageEnum.CurrencyUsedOnMaterialPriceList).Replace("¤T1¤", materialPriceListCount.ToString()) + Environment.NewLine;
            }

            long milageCount = await Db.CountAsync(Db.From<MileageRate>().Where(x => x.CurrencyId == po.Current.Id && x.Active));
            if (milageCount > 0)
            {
                errorMsg2 += GetMessage(MessageEnum.CurrencyUsedOnMilageEntry).Replace("¤T1¤", milageCount.ToString()) + Environment.NewLine;
            }

            long mileageRateGrpCount = await Db.CountAsync(Db.From<MileageRateGroup>().Where(x => x.CurrencyId == po.Current.Id));
            if (mileageRateGrpCount > 0)
            {
                errorMsg2 += GetMessage(MessageEnum.CurrencyUsedOnMilageRateGroups).Replace("¤T1¤", mileageRateGrpCount.ToString()) + Environment.NewLine;
            }

            long priceListCount = await Db.CountAsync(Db.From<PriceList>().Where(x => x.CurrencyId == po.Current.Id && !x.Blocked));
            if (priceListCount > 0)
            {
                errorMsg2 += GetMessage(MessageEnum.CurrencyUsedOnPriceList).Replace("¤T1¤", priceListCount.ToString()) + Environment.NewLine;
            }

            // Debtor and creditor accounts are counted separately and reported in one message via
            // ¤T1¤ and ¤T2¤. The message appears if either is nonzero, so 2 debtors and 0
            // creditors still reports both numbers.
            long debtorAccount = await Db.CountAsync(Db.From<FinancialPartner>().Where(x =>
                x.CurrencyID == po.Current.Id && !x.Blocked && x.AccountType == (int)FinancialPartnerAccountTypeEnum.Debtor));
            long creditorAccount = await Db.CountAsync(Db.From<FinancialPartner>().Where(x =>
                x.CurrencyID == po.Current.Id && !x.Blocked && x.AccountType == (int)FinancialPartnerAccountTypeEnum.Creditor));
            if (debtorAccount > 0 || creditorAccount > 0)
            {
                errorMsg2 += GetMessage(MessageEnum.CurrencyUsedOnFinancialPartners).Replace("¤T1¤", debtorAccount.ToString()).Replace("¤T2¤", creditorAccount.ToString()) + Environment.NewLine;
            }

            long customers = await Db.CountAsync(Db.From<Customer>().Where(x => x.CurrencyId == po.Current.Id && x.Active));

            if (customers > 0)
            {
                errorMsg2 += GetMessage(MessageEnum.CurrencyUsedOnCustomer).Replace("¤T1¤", customers.ToString()) + Environment.NewLine;
            }

            long banks = await Db.CountAsync(Db.From<Bank>().Where(x => x.CurrencyId == po.Current.Id && x.Active == true));
            if (banks > 0)
            {
                errorMsg2 += GetMessage(MessageEnum.CurrencyUsedOnBank).Replace("¤T1¤", banks.ToString()) + Environment.NewLine;
            }

            long bankReconciliations = await Db.CountAsync(Db.From<BankReconciliation>().Where(x => x.CurrencyId == po.Current.Id));
            if (bankReconciliations > 0)
            {
                errorMsg2 += GetMessage(MessageEnum.CurrencyUsedOnBankReconciliation).Replace("¤T1¤", bankReconciliations.ToString()) + Environment.NewLine;
            }
            // Hourly cost for Employee

            SqlExpression<WorkBook.Shared.ServiceModel.DTO.Core.Employee> hourlyCostCurrency = Db.From<WorkBook.Shared.ServiceModel.DTO.Core.Employee>();
			// The count is taken over joined rows. An active employee with two price rows in this
			// currency therefore adds 2 to hourlyCost.
			hourlyCostCurrency.Join<EmployeeHoursPrice>((x, y) => x.Id == y.EmployeeId);
			hourlyCostCurrency.Where<WorkBook.Shared.ServiceModel.DTO.Core.Employee>(x => x.Active);
			hourlyCostCurrency.Where<EmployeeHoursPrice>(x => x.CurrencyId == po.Current.Id);

			long hourlyCost = await Db.CountAsync(hourlyCostCurrency);
            if (hourlyCost > 0)
            {
                errorMsg2 += GetMessage(MessageEnum.CurrencyUsedOnHourlyCost).Replace("¤T1¤", hourlyCost.ToString()) + Environment.NewLine;
            }

            long subscriptionLine = await Db.CountAsync(Db.From<Subscription>().Where(x => x.CurrencyId == po.Current.Id));
            if (subscriptionLine > 0)
            {
                errorMsg2 += GetMessage(MessageEnum.CurrencyUsedOnSubscriptionLine).Replace("¤T1¤", subscriptionLine.ToString()) + Environment.NewLine;
            }

            // Customer subscriptions count only while not expired. Subscription lines above are
            // counted whatever their state.
            long customerSubscription = await Db.CountAsync(Db.From<SubscriptionCustomer>().Where(x => x.CurrencyId == po.Current.Id && x.Expired == false));
            if (customerSubscription > 0)
            {
                errorMsg2 += GetMessage(MessageEnum.CurrencyUsedOnCustomerSubscription).Replace("¤T1¤", customerSubscription.ToString()) + Environment.NewLine;
            }
            // Every second-stage count has already run by this point, so one exception lists all
            // remaining dependencies at once.
            if (!errorMsg2.IsNullOrEmpty())
            {
                throw new WorkBookMessageException(errorMsg2.TrimEnd('\n').TrimEnd('\r'));
            }
        }

        // The patch is written only after every validation has passed. Any earlier throw leaves
        // the stored currency unchanged.
        await po.Execute(true);

        // The update event goes out before the re-read. The returned DTO then comes from the
        // database rather than from the patch object.
        SendToChannel(SignalREvents.CurrencyUpdated, new { Id = po.Current.Id, Method = Methods.Update });

        return await Get(new CurrencyRequest { Id = po.Current.Id });
    }

    /// <summary>
    /// The request is not used for filtering, so every currency table row is returned.
    /// </summary>
    public async Task<List<CurrencyTable>> Get(CurrencyTablesRequest request)
    {
        return await Db.SelectAsync<CurrencyTable>();
    }

    [RequiredRole("2")]
    public async Task<CurrencyTable> Patch(CurrencyTablePatchRequest request)
    {
        // Unlike the currency patch, no duplicate, length or dependency checks run before the
        // write.
        IPatchDataObject<CurrencyTable> po = await this.PatchObject<CurrencyTable>(_userSessionProvider, request.Patch);

        await po.Execute(false);

        SendToChannel(SignalREvents.CurrencyTableUpdated, new { Id = po.Current.Id, Method = Methods.Update });

        // The table is re-read by the patched id, so callers receive its stored state.
        return await Get(new CurrencyTableRequest { Id = po.Current.Id });
    }
}
