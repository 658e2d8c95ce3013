using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
using WorkBook.RestEngine;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;

/// <summary>
/// Represents a repository for interacting with finance accounts in the database.
/// </summary>
public class FinanceAccountRepository : Repository<FinanceAccountModel>, IFinanceAccountRepository
{
    public FinanceAccountRepository(IDbConnector dbConnector) : base(dbConnector)
    {
    }

    public async Task<bool> IsUsedInCreditorInvoice(int id)
    {
        var q = Db.From<CreditorInvoiceDetailModel>()
            .Where(x => x.AccountId == id);

        // Any creditor invoice detail row with this account id counts as a use, whatever its
        // company.
        return await Db.ExistsAsync(q);
    }

    public async Task<int> FindUnusedAccountNumber(int companyId)
    {
        var nextLineNumber = await GetNextLineNumber(companyId);

        return nextLineNumber + 1;
    }

    public async Task<int> GetNextLineNumber(int companyId)
    {
        // MAX over zero rows yields NULL, so the scalar is read as int? and mapped to 0 below.
        // Despite the method name, the result is the current highest line number, not the one
        // after it.
        var highestLineNumber = await Db.ScalarAsync<int?>(
            Db.From<FinanceAccountModel>()
                .Select(Sql.Max<FinanceAccountModel, int>(x => x.LineNumber))
                .Where(x => x.CompanyId == companyId)
        );

        return highestLineNumber ?? 0;
    }

    /// <summary>
    /// Retrieves a lookup of finance accounts by their account numbers and there respective ids.
    /// </summary>
    /// <param name="companyId">The company ID.</param>
    /// <param name="accountNumbers">The list of account numbers.</param>
    /// <returns>
    /// A dictionary of finance accounts keyed by their account numbers and there respective ids.
    /// </returns>
    public async Task<Dictionary<string, FinanceAccountModel>> GetAccountNumberLookup(int companyId, List<string> accountNumbers)
    {
        var q = Db.From<FinanceAccountModel>()
            .Where(x => x.CompanyId == companyId);

        q.WBIn(x => x.AccountNumber, accountNumbers);

        // ToDictionary throws ArgumentException if two returned accounts share an account number.
        // Keys use the default ordinal string comparer, so lookups must match the stored spelling
        // and case exactly.
        return (await Db.WBSelectAsync(q)).ToDictionary(x => x.AccountNumber, x => x);
    }

    /// <summary>
    /// Retrieves a lookup of finance accounts by their ids and account numbers.
    /// </summary>
    /// <param name="companyId">The company ID.</param>
    /// <param name="accountIds">The list of ids.</param>
    /// <returns>
    /// A dictionary of finance accounts keyed by their account numbers.
    /// </returns>
    public async Task<Dictionary<string, FinanceAccountModel>> GetAccountNumberLookup(int companyId, List<int> accountIds)
    {
        var q = Db.From<FinanceAccountModel>()
            .Where(x => x.CompanyId == companyId);

        q.WBIn(x => x.Id, accountIds);

        // The filter is by id, but the keys are still account numbers. Callers holding only ids
        // must read AccountNumber or Id from the values. The duplicate-key rule above applies here
        // too.
        return (await Db.WBSelectAsync(q)).ToDictionary(x => x.AccountNumber, x => x);
    }

    /// <summary>
    /// Gets the accounts used in holding accounts.
    /// </summary>
    /// <param name="companyId">The company ID.</param>
    /// <returns>
    /// A list of unique account IDs used in holding accounts.
    /// </returns>
    public async Task<IReadOnlyCollection<int>> GetAccountsUsedInHoldingAccounts(int companyId)
    {
        // Null AccountIds are excluded in SQL, so every value read into int is a real account id.
        var q = Db.From<Bank>()
            .Where(x => x.CompanyId == companyId)
            .Where(x => x.AccountId != null)
            .Select(x => x.AccountId);

        // DISTINCT is applied in SQL. A bank account shared by several banks appears once.
        return await Db.ColumnDistinctAsync<int>(q);
    }

    /// <summary>
    /// Gets the accounts used in activities.
    /// </summary>
    /// <param name="companyId">The company ID.</param>
    /// <returns>
    /// A list of unique account IDs used in activities.
    /// </returns>
    /// <remarks>
    /// This method retrieves the account ids used in the company activity table.
    /// The following are considered:
    /// - ChargeableJobAccountId
    /// - NonChargeableJobAccountId
    /// - RevenueAccountId
    /// - TalratorExternalPurchaseCostAccountId
    /// - TalratorExternalPurchaseSaleAccountId
    /// </remarks>
    public async Task<IReadOnlyCollection<int>> GetAccountsUsedInActivities(int companyId)
    {
        var q = Db.From<CompanyActivity>()
            .Where(x => x.CompanyId == companyId)
            .Select(x => new
            {
                x.ChargeableJobAccountId,
                x.NonChargeableJobAccountId,
                x.RevenueAccountId,
                x.TalratorExternalPurchaseCostAccountId,
                x.TalratorExternalPurchaseSaleAccountId
            });

        // Rows are projected into a private record whose property names match the selected
        // columns. Renaming either side breaks the mapping.
        var result = await Db.SelectAsync<CompanyActivityAccountIds>(q);

        // A set removes ids repeated across rows or across the five columns. An activity with no
        // rows gives an empty set, not null.
        var accountIds = new HashSet<int>();

        foreach (var item in result)
        {
            if (item.ChargeableJobAccountId.HasValue)
                accountIds.Add(item.ChargeableJobAccountId.Value);

            if (item.NonChargeableJobAccountId.HasValue)
                accountIds.Add(item.NonChargeableJobAccountId.Value);

            if (item.RevenueAccountId.HasValue)
                accountIds.Add(item.RevenueAccountId.Value);

            if (item.TalratorExternalPurchaseCostAccountId.HasValue)
                accountIds.Add(item.TalratorExternalPurchaseCostAccountId.Value);

            if (item.TalratorExternalPurchaseSaleAccountId.HasValue)
                accountIds.Add(item.TalratorExternalPurchaseSaleAccountId.Value);
        }

        return accountIds;
    }

    /// <summary>
    /// Gets the accounts used in sales tax.
    /// </summary>
    /// <param name="companyId">The company ID.</param>
    /// <returns>
    /// A list of unique account IDs used in sales tax.
    /// </returns>
    /// <remarks>
    /// These are retrieved via SalesTaxCodeAccount table and the following fields are considered:
    /// - DebtorAccountId
    /// - CreditorAccountId
    /// </remarks>
    public async Task<IReadOnlyCollection<int>> GetAccountsUsedInSalesTax(int companyId)
    {
        var q = Db.From<SalesTaxCodeAccount>()
            .Where(x => x.CompanyId == companyId)
             .Select(x => new
             {
                 x.DebtorAccountId,
                 x.CreditorAccountId
             });

        // The same name-based mapping applies. An empty result gives an empty set.
        var result = await Db.SelectAsync<SalesTaxAccountIds>(q);

        var accountIds = new HashSet<int>();

        foreach (var item in result)
        {
            if (item.DebtorAccountId.HasValue)
                accountIds.Add(item.DebtorAccountId.Value);

            if (item.CreditorAccountId.HasValue)
                accountIds.Add(item.CreditorAccountId.Value);
        }

        return accountIds;
    }

    /// <summary>
    /// Gets the accounts used in VAT.
    /// </summary>
    /// <param name="companyId">The company ID.</param>
    /// <returns>
    /// A list of unique account IDs used in VAT.
    /// </returns>
    /// <remarks>
    /// These are retrieved via VATHeader table and the following fields are considered:
    /// - VATAccountId
    /// - DebitAccountId
    /// - CreditAccountId
    /// </remarks>
    public async Task<IReadOnlyCollection<int>> GetAccountsUsedInVAT(int companyId)
    {
        var q = Db.From<VATHeader>()
            .Where(x => x.CompanyId == companyId)
            .Select(x => new
            {
                x.VATAccountId,
                x.DebitAccountId,
                x.CreditAccountId
            });

        // The same name-based mapping applies. An empty result gives an empty set.
        var result = await Db.SelectAsync<VATHeaderAccountIds>(q);

        var accountIds = new HashSet<int>();

        foreach (var item in result)
        {
            if (item.VATAccountId.HasValue)
                accountIds.Add(item.VATAccountId.Value);

            if (item.DebitAccountId.HasValue)
                accountIds.Add(item.DebitAccountId.Value);

            if (item.CreditAccountId.HasValue)
                accountIds.Add(item.CreditAccountId.Value);
        }

        return accountIds;
    }

    /// <summary>
    /// Gets the accounts used in AR/AP groups.
    /// </summary>
    /// <param name="companyId">The company ID.</param>
    /// <returns>
    /// A list of unique account IDs used in AR/AP groups.
    /// </returns>
    /// <remarks>
    /// These are retrieved via AccountGroup table and the following fields are considered:
    /// - DebtorAccountId
    /// - CreditorAccountId
    /// - RevenueAccountId
    /// </remarks>
    public async Task<IReadOnlyCollection<int>> GetAccountsUsedInArApGroups(int companyId)
    {
        var q = Db.From<AccountGroup>()
            .Where(x => x.CompanyId == companyId)
            .Select(x => new
            {
                x.DebtorAccountId,
                x.CreditorAccountId,
                x.RevenueAccountId
            });

        // The same name-based mapping applies. An empty result gives an empty set.
        var result = await Db.SelectAsync<AccountGroupAccountIds>(q);

        var accountIds = new HashSet<int>();

        foreach (var item in result)
        {
            if (item.DebtorAccountId.HasValue)
                accountIds.Add(item.DebtorAccountId.Value);

            if (item.CreditorAccountId.HasValue)
                accountIds.Add(item.CreditorAccountId.Value);

            if (item.RevenueAccountId.HasValue)
                accountIds.Add(item.RevenueAccountId.Value);
        }

        return accountIds;
    }

    /// <summary>
    /// Gets the account IDs used in company settings.
    /// </summary>
    /// <param name="companyId">The company ID.</param>
    /// <returns>
    /// A list of unique account IDs used in finance.
    /// </returns>
    /// <remarks>
    /// These are retrieved via Company table and the following fields are considered:
    /// - FinanceAccountID
    /// - EquityAccountID
    /// - OperatingAccountID
    /// - VendInvQuickRegAccId1
    /// - VendInvQuickRegAccId2
    /// </remarks>
    public async Task<IReadOnlyCollection<int>> GetAccountsUsedInCompanySettings(int companyId)
    {
        // Company rows are keyed by their own Id, so the filter is on Id rather than a CompanyId
        // column. All eighteen selected columns are collected, not only those listed in the
        // remarks.
        var q = Db.From<Company>()
           .Where(x => x.Id == companyId)
           .Select(x => new
           {
               x.FinanceAccountID,
               x.EquityAccountID,
               x.OperatingAccountID,
               x.VendInvQuickRegAccId1,
               x.VendInvQuickRegAccId2,
               x.MileageExpenditureAccountID,
               x.MileageEqualisationAccountID,
               x.DebtorIntrestAccId,
               x.InterimAccountIdPrivateWithdrawals,
               x.InterimAccountIdCreditor,
               x.InterimAccountIdDebtor,
               x.UnrealizedCurrencyGainsAccId,
               x.UnrealizedCurrencyLossesAccId,
               x.CurrencyRevaluationBalanceAccIdDebit,
               x.CurrencyRevaluationBalanceAccIdCredit,
               x.SalesInvoiceAccrualBalanceAccId,
               x.SalesInvoiceAccrualOperationAccId,
               x.DefaultAccrualAccountId
           });

        // SingleAsync yields null when no company has this id. That case returns an empty
        // collection instead of throwing.
        var result = await Db.SingleAsync<CompanyAccountIds>(q);

        if (result == null)
            return System.Array.Empty<int>();

        // Argument order does not matter because the result is a set. A new company account column
        // must be added in three places: the Select above, CompanyAccountIds and this call.
        return CollectAccountIds
            (
                result.FinanceAccountID,
                result.EquityAccountID, result.OperatingAccountID,
                result.VendInvQuickRegAccId1, result.VendInvQuickRegAccId2,
                result.MileageExpenditureAccountID, result.MileageEqualisationAccountID,
                result.DebtorIntrestAccId, 
                result.InterimAccountIdPrivateWithdrawals, result.InterimAccountIdCreditor, result.InterimAccountIdDebtor,
                result.UnrealizedCurrencyGainsAccId, result.UnrealizedCurrencyLossesAccId,
                result.CurrencyRevaluationBalanceAccIdDebit, result.CurrencyRevaluationBalanceAccIdCredit,
                result.SalesInvoiceAccrualBalanceAccId, result.SalesInvoiceAccrualOperationAccId, result.DefaultAccrualAccountId
            );
    }

    /// <summary>
    /// Gets the accounts used in posting configuration.
    /// </summary>
    /// <param name="companyId">The company ID.</param>
    /// <returns>
    /// A list of unique account IDs used in posting configuration.
    /// </returns>
    public async Task<IReadOnlyCollection<int>> GetAccountsUsedInPostingConfiguration(int companyId)
    {
        var q = Db.From<PostSpecificationAccount>()
            .Join<PostSpecificationAccount, PostSpecification>((fps, f) => fps.PostSpecificationId == f.Id)
            .Where<PostSpecification>(f => f.CompanyId == companyId)
            .Where<PostSpecificationAccount>(fps => fps.AccountId != null)
            .Select(fps => fps.AccountId);

        // The null filter above keeps unassigned specification rows out of the int column read.
        return await Db.ColumnDistinctAsync<int>(q);
    }

    /// <summary>
    /// Gets the fixed assets suspense account id.
    /// </summary>
    /// <param name="companyId">The company ID.</param>
    /// <returns>
    /// The fixed assets suspense account id.
    /// </returns>
    /// <remarks>
    /// This is retrieved from the Company table.
    /// </remarks>
    public async Task<int?> GetFixedAssetsSuspenseAccount(int companyId)
    {
        var q = Db.From<CompanyBasicFinanceSettingsModel>()
            .Where(x => x.Id == companyId)
            .Select(x => x.FixedAssetsSuspenseAccountId);

        // Null means either that no company row exists or that no suspense account is set. Callers
        // cannot tell these apart.
        return await Db.ScalarAsync<int?>(q);
    }

    /// <summary>
    /// Gets the accounts used in posting configuration adjustment accounts.
    /// </summary>
    /// <param name="companyId">The company ID.</param>
    /// <returns>
    /// A list of unique account IDs used in posting configuration adjustment accounts.
    /// </returns>
    /// <remarks>
    /// These are retrieved via FinanceSystemAccount table.
    /// </remarks>
    public async Task<IReadOnlyCollection<int>> GetAccountsUsedInPostingConfigurationAdjustmentAccounts(int companyId)
    {
        var q = Db.From<FinanceSystemAccount>()
            .Where(x => x.CompanyId == companyId)
            .Select(x => x.AccountId);

        // DISTINCT is applied in SQL, so several system accounts pointing to one account give one
        // id.
        return await Db.ColumnDistinctAsync<int>(q);
    }

    /// <summary>
    /// Collects the account IDs from the specified nullable account IDs and returns a hash set of non-null account IDs.
    /// </summary>
    /// <param name="accountIds">The nullable account IDs to collect.</param>
    /// <returns>
    /// A hash set of non-null account IDs.<br/>
    /// Duplicate IDs are removed.
    /// </returns>
    private static HashSet<int> CollectAccountIds(params int?[] accountIds)
    {
        // Nulls are dropped and duplicates merged. Example: (5, null, 5, 7) gives {5, 7}. No
        // arguments gives an empty set.
        return accountIds
            .Where(id => id.HasValue)
            .Select(id => id.Value)
            .ToWBHashSet();
    }

    /// <summary>
    /// OrmLite maps selected columns to these constructor parameters by name. Each name must stay
    /// identical to the member selected in GetAccountsUsedInCompanySettings, or that id silently
    /// stays null.
    /// </summary>
    private sealed record CompanyAccountIds(int? FinanceAccountID, int? EquityAccountID, int? OperatingAccountID,
        int? VendInvQuickRegAccId1, int? VendInvQuickRegAccId2,
        int? MileageExpenditureAccountID, int? MileageEqualisationAccountID,
        int? DebtorIntrestAccId, 
        int? InterimAccountIdPrivateWithdrawals, int? InterimAccountIdCreditor, int? InterimAccountIdDebtor,
        int? UnrealizedCurrencyGainsAccId, int? UnrealizedCurrencyLossesAccId,
        int? CurrencyRevaluationBalanceAccIdDebit, int? CurrencyRevaluationBalanceAccIdCredit,
        int? SalesInvoiceAccrualBalanceAccId, int? SalesInvoiceAccrualOperationAccId, int? DefaultAccrualAccountId);

    private sealed record AccountGroupAccountIds(int? DebtorAccountId, int? CreditorAccountId, int? RevenueAccountId);
    private sealed record VATHeaderAccountIds(int? VATAccountId, int? DebitAccountId, int? CreditAccountId);
    private sealed record SalesTaxAccountIds(int? DebtorAccountId, int? CreditorAccountId);
    private sealed record CompanyActivityAccountIds(int? ChargeableJobAccountId, int? NonChargeableJobAccountId, int? RevenueAccountId,
        int? TalratorExternalPurchaseCostAccountId, int? TalratorExternalPurchaseSaleAccountId);
}
