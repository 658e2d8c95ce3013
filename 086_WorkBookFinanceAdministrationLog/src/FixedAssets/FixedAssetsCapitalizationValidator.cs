/*
 * Validates fixed-asset capitalization requests before anything is posted, throwing a message
 * exception at the first failed rule. Validate runs the full set of checks, and ValidatePreview
 * runs only the checks that need no repository call. Callers pass maps of assets and posting
 * operations, keyed by id and already loaded. The checks read from these maps and call the
 * repository only for open amounts and finance period dates. Cardinality and existence checks run
 * before the steps that index the maps directly, so a missing id produces a message instead of a
 * KeyNotFoundException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Module.Services.FixedAssets;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    class FixedAssetsCapitalizationValidator
    {
        readonly IMessageProvider _messageProvider;
        readonly IFixedAssetRepository _assetRepository;

        public FixedAssetsCapitalizationValidator(
            IMessageProvider messageProvider,
            IFixedAssetRepository assetRepository)
        {
            _messageProvider = messageProvider;
            _assetRepository = assetRepository;
        }

        /// <summary>
        /// The order is required because CheckTransactionsOpenAmounts and CheckCapitalizationDate
        /// index transactionMap with each requested id without checking first; CheckTransactions
        /// has already made sure every id is present.
        /// </summary>
        public async Task Validate(
            FixedAssetsCapitalizationLogic.CapitalizationInput input,
            Dictionary<int, FixedAsset> assetMap,
            Dictionary<int, FixedAssetPostingOperation> transactionMap,
            int suspenseAccountId)
        {
            // A zero or negative company id is rejected before any map lookup, because no record
            // can belong to it.
            if (input.CompanyId <= 0)
                throw MessageException(MessageEnum._63222_COMPANY_NOT_FOUND);

            CheckCardinality(input.AssetIds, input.Transactions);
            CheckAssets(input.AssetIds, input.CompanyId, assetMap);
            CheckTransactions(input.Transactions, input.CompanyId, transactionMap);
            await CheckTransactionsOpenAmounts(input.Transactions, input.CompanyId, suspenseAccountId, transactionMap);
            await CheckCapitalizationDate(input.CapitalizationDate, input.CompanyId, input.Transactions, transactionMap);
            CheckFirstDeprecationDate(input.CapitalizationDate, input.FirstDeprecationDate);

            await Task.CompletedTask;
        }

        private void CheckFirstDeprecationDate(DateTime capitalizationDate, DateTime firstDeprecationDate)
        {
            if (!firstDeprecationDate.IsLastDayOfMonth())
            {
                throw new ServiceStack.FluentValidation.ValidationException("Depreciation date must be last day of the month.");
            }

            // The month and year are compared together so that December rolls over into January of
            // the next year. Example: with capitalization in December, a first depreciation date
            // at the end of the following January passes, and one at the end of February fails.
            if (!(capitalizationDate.Month == firstDeprecationDate.Month && capitalizationDate.Year == firstDeprecationDate.Year ||
                capitalizationDate.AddMonths(1).Month == firstDeprecationDate.Month && capitalizationDate.AddMonths(1).Year == firstDeprecationDate.Year))
            {
                throw new ServiceStack.FluentValidation.ValidationException("The first depreciation date must fall within the capitalization month or the next month.");
            }
        }

        /// <summary>
        /// Runs the same company, cardinality, asset and transaction checks as Validate, but skips
        /// the open-amount, capitalization-date and depreciation-date checks, so it makes no
        /// repository calls.
        /// </summary>
        public async Task ValidatePreview(
            FixedAssetsCapitalizationLogic.CapitalizationPreviewInput input,
            Dictionary<int, FixedAsset> assetMap,
            Dictionary<int, FixedAssetPostingOperation> transactionMap
        )
        {
            if (input.CompanyId <= 0)
                throw MessageException(MessageEnum._63222_COMPANY_NOT_FOUND);

            CheckCardinality(input.AssetIds, input.Transactions);
            CheckAssets(input.AssetIds, input.CompanyId, assetMap);
            CheckTransactions(input.Transactions, input.CompanyId, transactionMap);
            await Task.CompletedTask;
        }

        /// <summary>
        /// One asset with many transactions, or many assets with one transaction, is allowed.
        /// Example: 2 assets with 1 transaction passes, while 2 assets with 2 transactions throws.
        /// A null or empty list throws.
        /// </summary>
        static void CheckCardinality(List<int> assetIds, List<FixedAssetsCapitalizationLogic.Transaction> transactions)
        {
            if (assetIds == null || assetIds.Count == 0)
                throw new WorkBookMessageException("At least one asset must be specified for capitalization.");

            if (transactions == null || transactions.Count == 0)
                throw new WorkBookMessageException("At least one transaction must be specified for capitalization.");

            if (assetIds.Count > 1 && transactions.Count > 1)
                throw new WorkBookMessageException("You cannot capitalize multiple assets with more than one transaction.");
        }

        /// <summary>
        /// Repeats the empty check so it can run on its own. The existence test must come first,
        /// because every later lambda indexes transactionMap[x.Id] directly.
        /// </summary>
        void CheckTransactions(List<FixedAssetsCapitalizationLogic.Transaction> transactions, int companyId, Dictionary<int, FixedAssetPostingOperation> transactionMap)
        {
            if (transactions == null || transactions.Count == 0)
                throw new WorkBookMessageException("At least one transaction must be specified for capitalization.");

            if (transactions.Exists(x => !transactionMap.ContainsKey(x.Id)))
                throw new WorkBookMessageException("One or more transactions do not exist.");

            if (transactions.Exists(x => transactionMap[x.Id].CompanyId != companyId))
                throw new WorkBookMessageException("One or more assets do not belong to the specified company.");

            // Negative and zero amounts are tested separately so each gets its own message.
            if (transactions.Exists(x => x.Amount < 0))
                throw new WorkBookMessageException("One or more transactions have an invalid amount.");

            if (transactions.Exists(x => x.Amount == 0))
                throw new WorkBookMessageException("Allocation amount must be specified for each transaction.");

            // The upper bound is the posting operation's own Amount. Example: with an operation
            // amount of 500, a request of 600 throws and a request of 500 passes.
            if (transactions.Exists(x => x.Amount > transactionMap[x.Id].Amount))
                throw new WorkBookMessageException("Cannot allocate more than is available.");
        }

        async Task CheckTransactionsOpenAmounts(List<FixedAssetsCapitalizationLogic.Transaction> transactions, int companyId, int suspenseAccountId, Dictionary<int, FixedAssetPostingOperation> transactionMap)
        {
            // Open amounts are fetched for every distinct ReferenceId in the whole map, not just
            // the requested transactions.
            var transactionIds = transactionMap.Values.Select(x => x.ReferenceId).Distinct().ToList();
            // ToDictionary throws if the repository returns the same ReferenceId twice.
            var transactionOpenAmountsMap = (await _assetRepository.GetTransactionsForAssetCapitalization(companyId, suspenseAccountId, transactionIds)).ToDictionary(t => t.ReferenceId, t => t.Amount);
            foreach (var transaction in transactions)
            {
                var referenceId = transactionMap[transaction.Id].ReferenceId;
                // A reference with no open-amount row is skipped, so only the bound from
                // CheckTransactions applies to it.
                if (transactionOpenAmountsMap.TryGetValue(referenceId, out var openAmount))
                {
                    if (transaction.Amount > openAmount)
                        throw new WorkBookMessageException("Cannot allocate more than is available.");
                }
            }
        }

        void CheckAssets(List<int> assetIds, int companyId, Dictionary<int, FixedAsset> assetMap)
        {
            if (assetIds == null || assetIds.Count == 0)
                throw new WorkBookMessageException("At least one asset must be specified for capitalization.");

            if (assetIds.Exists(id => !assetMap.ContainsKey(id)))
                throw new WorkBookMessageException("One or more assets do not exist.");

            if (assetIds.Exists(id => assetMap[id].CompanyId != companyId))
                throw new WorkBookMessageException("One or more assets do not belong to the specified company.");

            // Eligibility is evaluated over every asset in assetMap, not only the requested ids,
            // and only the first reason found is reported.
            var capitalizationEligibilityMap = GetAssetCapitalizationEligibility(companyId, assetMap.Values);
            if (capitalizationEligibilityMap.Count > 0)
            {
                throw new WorkBookMessageException(capitalizationEligibilityMap.First().Value);
            }
        }

        /// <summary>
        /// Only builds the exception through the message provider; the caller must throw it.
        /// </summary>
        WorkBookMessageException MessageException(MessageEnum id, params string[] parms)
        {
            return _messageProvider.MessageException(id, parms);
        }

        /// <summary>
        /// A single group without a CostAccountId rejects the whole list; an empty list passes.
        /// </summary>
        public async Task ValidateGroups(List<FixedAssetsGroup> fixedAssetsGroups)
        {
            if (fixedAssetsGroups.Exists(x => !x.CostAccountId.HasValue))
                throw new WorkBookMessageException("One or more fixed assets belong to a group without an assigned cost account.");

            await Task.CompletedTask;
        }

        /// <summary>
        /// Takes the latest posting day of the given transactions and moves it forward to an open
        /// finance period if needed. An empty id list makes Max throw InvalidOperationException,
        /// and an id missing from the map throws KeyNotFoundException.
        /// </summary>
        public async Task<DateTime> CalculateEarliestAllowedCapitalizationDate(
            int companyId,
            List<int> transactionIds,
            Dictionary<int, FixedAssetPostingOperation> transactionMap)
        {
            var latestTransactionDate = GetLatestTransactionDate(transactionIds, transactionMap);

            return await GetDateInOpenFinancePeriod(companyId, latestTransactionDate);
        }

        /// <summary>
        /// Two lower bounds apply. Example: the latest posting is on the 10th of a closed month and
        /// the next open period starts on the 1st of the next month. A capitalization date on the
        /// 20th passes the first check and fails the second.
        /// </summary>
        async Task CheckCapitalizationDate(
            DateTime capitalizationDate,
            int companyId,
            List<FixedAssetsCapitalizationLogic.Transaction> transactions,
            Dictionary<int, FixedAssetPostingOperation> transactionMap)
        {
            var latestTransactionDate = GetLatestTransactionDate(transactions.Select(x => x.Id).ToList(), transactionMap);

            if (capitalizationDate < latestTransactionDate)
                throw new WorkBookMessageException("Capitalization date cannot be earlier than the latest transaction posting date.");

            var earliestValidDate = await GetDateInOpenFinancePeriod(companyId, latestTransactionDate);
            if (capitalizationDate < earliestValidDate)
                throw new WorkBookMessageException("Capitalization date must be within an open finance period.");
        }

        DateTime GetLatestTransactionDate(List<int> transactionIds, Dictionary<int, FixedAssetPostingOperation> transactionMap)
        {
            // .Date drops the time of day, so a capitalization date at midnight of the latest
            // posting day is not counted as earlier.
            var maxPostDate = transactionIds.Select(x => transactionMap[x])
                .Max(t => t.PostDate)
                .Date;

            return maxPostDate;
        }

        /// <summary>
        /// Returns the date itself when its period is open; otherwise it returns the start of the
        /// next open period, or throws if there is none.
        /// </summary>
        async Task<DateTime> GetDateInOpenFinancePeriod(int companyId, DateTime date)
        {
            if (await _assetRepository.IsDateInOpenFinancePeriod(date, companyId))
                return date;

            var startDate = await _assetRepository.GetStartDateOfNextOpenFinancePeriod(date, companyId);
            if (!startDate.HasValue)
            {
                throw new WorkBookMessageException("No valid capitalization date could be calculated. No open finance periods are available for posting.");
            }

            return startDate.Value;
        }

        /// <summary>
        /// Maps each ineligible asset id to one reason and leaves eligible assets out, so an empty
        /// map means every asset may be capitalized. Each continue makes the first failed rule the
        /// one recorded for that asset.
        /// </summary>
        public Dictionary<int, string> GetAssetCapitalizationEligibility(int companyId, ICollection<FixedAsset> assets)
        {
            var map = new Dictionary<int, string>();
            foreach (var asset in assets)
            {
                if (asset.CompanyId != companyId)
                {
                    map[asset.Id] = "Asset does not belong to the specified company.";
                    continue;
                }

                if (asset.DisposalDate != null)
                {
                    map[asset.Id] = "Asset has been disposed.";
                    continue;
                }

                // Differing first and next depreciation dates mean depreciation has moved past its
                // first date.
                if (asset.FirstDepreciationDate != null && asset.FirstDepreciationDate != asset.NextDepreciationDate)
                {
                    map[asset.Id] = "Asset is already capitalized and depreciation has started.";
                    continue;
                }

                // Equal dates mark an asset that is capitalized but not yet depreciated. It is
                // rejected only when the collection holds more than one asset, and assets from
                // other companies count toward that total.
                if (asset.FirstDepreciationDate != null && asset.FirstDepreciationDate == asset.NextDepreciationDate && assets.Count > 1)
                {
                    map[asset.Id] = "Asset is already capitalized. Such asset can be capitalized again only individually.";
                }
            }

            return map;
        }
    }
}
