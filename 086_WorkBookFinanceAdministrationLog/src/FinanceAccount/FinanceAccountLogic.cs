/*
 * Works out which finance account ids to exclude for a given query context. For the operating and
 * balance sheet context, it merges the ids the repository reports as in use across several
 * configuration areas of a company, including the fixed assets suspense account. Every other
 * context gets an empty collection. The repository queries run one after another, and a set
 * removes duplicates.
 */
namespace WorkBook.FinanceAdministration.Logic.FinanceAccount
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
    using WorkBook.Shared.Constants;

    public class FinanceAccountLogic
    {
        private readonly IFinanceAccountRepository _financeAccountRepository;

        public FinanceAccountLogic(IFinanceAccountRepository financeAccountRepository)
        {
            _financeAccountRepository = financeAccountRepository;
        }

        /// <summary>
        /// Only the operating and balance sheet context has exclusions. Any other value, including
        /// one added to the enum later, falls to the default branch and excludes nothing.
        /// </summary>
        public async Task<IReadOnlyCollection<int>> GetAccountsToExclude(int companyId, FinanceAccountQueryContext context)
        {
            switch (context)
            {
                case FinanceAccountQueryContext.OPERATING_BALANCE_SHEET_ACCOUNTS:
                    // The spread copies the set into a new collection, so callers never get the
                    // mutable HashSet built below.
                    return
                    [
                        .. await GetExcludedAccountsForFixedAssetsGroup(companyId),
                    ];

                default:
                    return [];
            }
        }

        private async Task<IReadOnlyCollection<int>> GetExcludedAccountsForFixedAssetsGroup(int companyId)
        {
            // Seeding a HashSet means an account used in several areas appears once. For example,
            // an account found in both VAT and company settings is returned a single time.
            var accountIds = new HashSet<int>(await _financeAccountRepository.GetAccountsUsedInPostingConfiguration(companyId));

            int? suspenseAccountId = await _financeAccountRepository.GetFixedAssetsSuspenseAccount(companyId);
            // A company may have no suspense account configured, and then nothing is added for it.
            if (suspenseAccountId.HasValue)
            {
                accountIds.Add(suspenseAccountId.Value);
            }

            accountIds.UnionWith(await _financeAccountRepository.GetAccountsUsedInCompanySettings(companyId));
            accountIds.UnionWith(await _financeAccountRepository.GetAccountsUsedInArApGroups(companyId));
            accountIds.UnionWith(await _financeAccountRepository.GetAccountsUsedInVAT(companyId));
            accountIds.UnionWith(await _financeAccountRepository.GetAccountsUsedInSalesTax(companyId));
            accountIds.UnionWith(await _financeAccountRepository.GetAccountsUsedInActivities(companyId));
            accountIds.UnionWith(await _financeAccountRepository.GetAccountsUsedInHoldingAccounts(companyId));
            accountIds.UnionWith(await _financeAccountRepository.GetAccountsUsedInPostingConfigurationAdjustmentAccounts(companyId));

            return accountIds;
        }
    }
}
