/*
 * Validates a request that allocates amounts from posting operations to fixed assets as a
 * capitalization, and throws a specific exception at the first rule that fails. Validate runs the
 * full chain for a real capitalization, and ValidatePreview runs only the structural subset. Both
 * take asset and transaction maps keyed by id that the caller has already loaded. The steps check
 * that ids exist in those maps before later steps index into them, so the order of calls matters.
 * The repository supplies open amounts and finance period data. The earliest-date calculation, the
 * eligibility map and the asset cost check are also exposed for callers to use on their own.
 */
namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Capitalization
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
    using WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;
    using WorkBook.RestEngine.Extensions;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
    using WorkBook.Shared.ServiceModel.Exceptions;
    using WorkBook.Shared.ServiceModel.Static.Date;

    internal class FixedAssetsCapitalizationValidator
    {
        private readonly IFixedAssetRepository _assetRepository;

        public FixedAssetsCapitalizationValidator(IFixedAssetRepository assetRepository)
        {
            _assetRepository = assetRepository;
        }

        /// <summary>
        /// The asset purchase date check uses the capitalizationDate parameter, while the date
        /// checks further down use input.CapitalizationDate. CheckTransactions must run before the
        /// open amount and date checks, because those index transactionMap by transaction id
        /// without testing for the key.
        /// </summary>
        public async Task Validate(FixedAssetsCapitalizationLogic.CapitalizationInput input, Dictionary<int, FixedAsset> assetMap, Dictionary<int, FixedAssetPostingOperation> transactionMap, int suspenseAccountId, DateTime capitalizationDate)
        {
            if (input.CompanyId <= 0)
            {
                throw new MissingCompanyIdException();
            }

            CheckCardinality(input.AssetIds, input.Transactions);
            CheckAssets(input.AssetIds, input.CompanyId, assetMap);
            FixedAssetsValidator.EnsureAssetsPurchaseDateIsBeforeOrEqualToOperationDate(assetMap.Values, capitalizationDate);

            CheckTransactions(input.Transactions, input.CompanyId, transactionMap);
            await CheckTransactionsOpenAmounts(input.Transactions, input.CompanyId, suspenseAccountId, transactionMap);
            await CheckCapitalizationDate(input.CapitalizationDate, input.CompanyId, input.Transactions, transactionMap);
            CheckFirstDepreciationDate(input.CapitalizationDate, input.FirstDepreciationDate);
        }

        /// <summary>
        /// The date must be the last day of a month and fall in the capitalization month or the
        /// month after it. For example, a capitalization in December accepts the end of December or
        /// the end of January. AddMonths(1) moves the year forward, so a January date in the next
        /// year passes.
        /// </summary>
        private static void CheckFirstDepreciationDate(DateTime capitalizationDate, DateTime firstDepreciationDate)
        {
            if (!firstDepreciationDate.IsLastDayOfMonth())
            {
                throw new ServiceStack.FluentValidation.ValidationException("Depreciation date must be last day of the month.");
            }

            // Allow dates in the capitalization month or next month
            if (!((capitalizationDate.Month == firstDepreciationDate.Month && capitalizationDate.Year == firstDepreciationDate.Year) ||
                  (capitalizationDate.AddMonths(1).Month == firstDepreciationDate.Month && capitalizationDate.AddMonths(1).Year == firstDepreciationDate.Year)))
            {
                throw new ServiceStack.FluentValidation.ValidationException("The first depreciation date must fall within the capitalization month or the next month.");
            }
        }

        /// <summary>
        /// The preview skips the purchase date, open amount, capitalization date and depreciation
        /// date checks, so it makes no repository calls.
        /// </summary>
        public async Task ValidatePreview(FixedAssetsCapitalizationLogic.CapitalizationPreviewInput input, Dictionary<int, FixedAsset> assetMap, Dictionary<int, FixedAssetPostingOperation> transactionMap)
        {
            if (input.CompanyId <= 0)
            {
                throw new MissingCompanyIdException();
            }

            CheckCardinality(input.AssetIds, input.Transactions);
            CheckAssets(input.AssetIds, input.CompanyId, assetMap);
            CheckTransactions(input.Transactions, input.CompanyId, transactionMap);
        }

        /// <summary>
        /// Several assets may share one transaction, and one asset may draw on several
        /// transactions, but several assets with several transactions are rejected. A null list
        /// counts as empty.
        /// </summary>
        private static void CheckCardinality(List<int> assetIds, List<FixedAssetsCapitalizationLogic.Transaction> transactions)
        {
            if (assetIds == null || assetIds.Count == 0)
            {
                throw new NoAssetsSpecifiedForCapitalizationException();
            }

            if (transactions == null || transactions.Count == 0)
            {
                throw new NoTransactionsSpecifiedForCapitalizationException();
            }

            if (assetIds.Count > 1 && transactions.Count > 1)
            {
                throw new MultipleAssetsAndTransactionsNotAllowedException();
            }
        }

        /// <summary>
        /// The existence check comes first because the later lambdas index transactionMap directly.
        /// For a source amount of -500, an allocation of -200 passes, 200 fails the sign check, and
        /// -600 fails the size check. A zero allocation is rejected before the sign comparison,
        /// where Math.Sign(0) would otherwise be compared.
        /// </summary>
        private static void CheckTransactions(List<FixedAssetsCapitalizationLogic.Transaction> transactions, int companyId, Dictionary<int, FixedAssetPostingOperation> transactionMap)
        {
            if (transactions == null || transactions.Count == 0)
            {
                throw new NoTransactionsSpecifiedForCapitalizationException();
            }

            if (transactions.Exists(x => !transactionMap.ContainsKey(x.Id)))
            {
                throw new CapitalizationTransactionsNotFoundException();
            }

            if (transactions.Exists(x => transactionMap[x.Id].CompanyId != companyId))
            {
                throw new AssetsNotBelongToCompanyException();
            }

            if (transactions.Exists(x => x.Amount == 0))
            {
                throw new AllocationAmountRequiredException();
            }

            if (transactions.Exists(x => Math.Sign(x.Amount) != Math.Sign(transactionMap[x.Id].Amount)))
            {
                throw new InvalidTransactionAmountException();
            }

            if (transactions.Exists(x => Math.Abs(x.Amount) > Math.Abs(transactionMap[x.Id].Amount)))
            {
                throw new AllocationExceedsAvailableAmountException();
            }
        }

        /// <summary>
        /// The reference ids come from every operation in transactionMap, not only the ones in the
        /// request, and duplicates are removed before the repository call. The repository's amount
        /// per reference id is the available open amount. A reference with no row returned is not
        /// checked. Each transaction is compared on its own, so two transactions on the same
        /// reference are not added together here.
        /// </summary>
        private async Task CheckTransactionsOpenAmounts(List<FixedAssetsCapitalizationLogic.Transaction> transactions, int companyId, int suspenseAccountId, Dictionary<int, FixedAssetPostingOperation> transactionMap)
        {
            var accountingEntryIdsInRequest = transactionMap.Values.Select(x => x.ReferenceId).Distinct().ToList();
            // ToDictionary throws if the repository returns the same ReferenceId twice.
            var sumOfReferenceIdMinusOtherAssetJournals = (await _assetRepository.GetTransactionsForAssetCapitalization(companyId, suspenseAccountId, accountingEntryIdsInRequest)).ToDictionary(t => t.ReferenceId, t => t.Amount);

            foreach (var trx in transactions)
            {
                int accountingEntryId = transactionMap[trx.Id].ReferenceId;
                if (sumOfReferenceIdMinusOtherAssetJournals.TryGetValue(accountingEntryId, out var openAmount) && Math.Abs(trx.Amount) > Math.Abs(openAmount))
                {
                    throw new AllocationExceedsAvailableAmountException();
                }
            }
        }

        /// <summary>
        /// After the id and company checks, eligibility is evaluated over every asset in assetMap.
        /// Only the exception for the first ineligible asset in dictionary enumeration order is
        /// thrown.
        /// </summary>
        private void CheckAssets(List<int> assetIds, int companyId, Dictionary<int, FixedAsset> assetMap)
        {
            if (assetIds == null || assetIds.Count == 0)
            {
                throw new NoAssetsSpecifiedForCapitalizationException();
            }

            if (assetIds.Exists(id => !assetMap.ContainsKey(id)))
            {
                throw new CapitalizationTransactionsNotFoundException();
            }

            if (assetIds.Exists(id => assetMap[id].CompanyId != companyId))
            {
                throw new AssetsNotBelongToCompanyException();
            }

            var eligibility = GetAssetCapitalizationEligibility(companyId, assetMap.Values);

            if (eligibility.Count > 0)
            {
                throw eligibility.First().Value;
            }
        }

        /// <summary>
        /// The method awaits nothing, so the exception for a group without an asset account is
        /// stored in the returned task and surfaces when the caller awaits it.
        /// </summary>
        public async Task ValidateGroups(List<FixedAssetsGroup> fixedAssetsGroups)
        {
            if (fixedAssetsGroups.Exists(x => x.AssetAccountId == null))
            {
                throw new AssetGroupMissingAssetAccountException();
            }
        }

        /// <summary>
        /// The candidate date is the later of the latest transaction post date and the latest asset
        /// purchase date, both without their time part. It is then raised to the lower limit
        /// allowed by the asset histories and moved into an open finance period. For example, a
        /// transaction on the 10th, a purchase on the 20th and a lower limit of the 15th give the
        /// 20th. If the 20th is in a closed period, the result is the start of the next open
        /// period.
        /// </summary>
        public async Task<DateTime> CalculateEarliestAllowedCapitalizationDate(int companyId, List<int> transactionIds, Dictionary<int, FixedAssetPostingOperation> transactionMap, Dictionary<int, FixedAssetHistory> histories, IReadOnlyCollection<FixedAsset> assets)
        {
            var latestTransactionDate = GetLatestTransactionDate(transactionIds, transactionMap);
            var latestAssetPurchaseDate = assets.Max(x => x.PurchaseDate);
            // The purchase date is used only when it is present and strictly later than the
            // transaction date. Otherwise the transaction date wins.
            var earliestCandidateDate = latestAssetPurchaseDate is { } lastPurchaseDate && lastPurchaseDate.Date > latestTransactionDate.Date ? lastPurchaseDate.Date : latestTransactionDate.Date;
            var (capitalizationDateLowerLimit, _) = GetCapitalizationDateRange(histories.Values);
            if (earliestCandidateDate < capitalizationDateLowerLimit)
            {
                earliestCandidateDate = capitalizationDateLowerLimit;
            }
            return await GetDateInOpenFinancePeriod(companyId, earliestCandidateDate);
        }

        /// <summary>
        /// The allowed ranges of all histories are intersected into a single range. Callers here
        /// use only its lower bound. A null overlap is treated as impossible and raises
        /// UnreachableException instead of a validation error.
        /// </summary>
        private static (DateTime, DateTime) GetCapitalizationDateRange(IEnumerable<FixedAssetHistory> histories)
        {
            var possibleCapitalizationDatesForAssetGroup = DepreciationHelpers.GetOverlap(histories.Select(h => h.GetPossibleDateRangeForNextOperation(FixedAssetOperationType.Capitalization)).ToList());
            if (possibleCapitalizationDatesForAssetGroup == null)
            {
                throw new UnreachableException("There is no upper limit for capitalization operations, so there should always be a valid range");
            }
            return possibleCapitalizationDatesForAssetGroup.Value;
        }

        /// <summary>
        /// The capitalization date must not be earlier than the latest selected transaction. It
        /// also must not be earlier than the first open-period date on or after that transaction,
        /// as resolved by GetDateInOpenFinancePeriod.
        /// </summary>
        private async Task CheckCapitalizationDate(DateTime capitalizationDate, int companyId, List<FixedAssetsCapitalizationLogic.Transaction> transactions, Dictionary<int, FixedAssetPostingOperation> transactionMap)
        {
            var dateOfLastTransaction = GetLatestTransactionDate(transactions.Select(x => x.Id).ToList(), transactionMap);

            if (capitalizationDate < dateOfLastTransaction)
            {
                throw new InvalidCapitalizationDateException();
            }

            var dateInOpenPeriod = await GetDateInOpenFinancePeriod(companyId, dateOfLastTransaction);
            if (capitalizationDate < dateInOpenPeriod)
            {
                throw new CapitalizationDateOutsideOpenPeriodException();
            }
        }

        /// <summary>
        /// The time part is dropped, so the comparisons that use this result work at day level on
        /// this side.
        /// </summary>
        private DateTime GetLatestTransactionDate(List<int> transactionIds, Dictionary<int, FixedAssetPostingOperation> transactionMap)
        {
            return transactionIds.Select(x => transactionMap[x]).Max(t => t.PostDate).Date;
        }

        /// <summary>
        /// Returns the date unchanged when its period is open. Otherwise it returns the start of
        /// the next open period, and throws when the company has no later open period.
        /// </summary>
        private async Task<DateTime> GetDateInOpenFinancePeriod(int companyId, DateTime date)
        {
            var dateIsInOpenFinancePeriod = await _assetRepository.IsDateInOpenFinancePeriod(date, companyId);

            if (dateIsInOpenFinancePeriod)
            {
                return date;
            }
            else
            {
                var dateOfNextOpenPeriod = await _assetRepository.GetStartDateOfNextOpenFinancePeriod(date, companyId);

                if (dateOfNextOpenPeriod == null)
                {
                    throw new NoOpenFinancePeriodsException();
                }

                return dateOfNextOpenPeriod.Value;
            }
        }

        /// <summary>
        /// Amounts are summed per asset, with a null Amount counted as 0. Both the initial book
        /// value and the asset cost, after adding that sum, must stay above zero. For example, an
        /// asset cost of 1000 with operations of -400 and -600 reaches 0 and throws. Every asset id
        /// in newOperations must have an entry in histories, or the indexer throws.
        /// </summary>
        internal static void CheckResultingAssetCostRemainsPositive(List<FixedAssetOperation> newOperations, Dictionary<int, FixedAssetHistory> histories)
        {
            var totalAmountByAsset = newOperations.GroupBy(x => x.FixedAssetId).ToDictionary(g => g.Key, g => g.Sum(op => op.Amount ?? 0));

            foreach ((int assetId, decimal assetTotal) in totalAmountByAsset)
            {
                if (histories[assetId].InitialBookValue + assetTotal <= 0 || histories[assetId].AssetCost + assetTotal <= 0)
                {
                    throw new CapitalizationWouldResultInNonPositiveAssetCostException();
                }
            }
        }

        /// <summary>
        /// Records at most one reason per asset, following the order of the checks below. Assets
        /// that pass every check are left out, so an empty map means all are eligible.
        /// </summary>
        public Dictionary<int, WorkBookMessageException> GetAssetCapitalizationEligibility(int companyId, ICollection<FixedAsset> assets)
        {
            Dictionary<int, WorkBookMessageException> ret = new();

            foreach (var asset in assets)
            {
                if (asset.CompanyId != companyId)
                {
                    ret[asset.Id] = new AssetsNotBelongToCompanyException();
                    continue;
                }

                if (asset.DisposalDate != null)
                {
                    ret[asset.Id] = new AssetHasBeenDisposedException();
                    continue;
                }

                // A first depreciation date that differs from the next one means depreciation has
                // already run since capitalization.
                if (asset.FirstDepreciationDate != null && asset.FirstDepreciationDate != asset.NextDepreciationDate)
                {
                    ret[asset.Id] = new AssetAlreadyCapitalizedAndDepreciatedException();
                    continue;
                }

                // An asset that is capitalized but not yet depreciated, where the two dates are
                // equal, can only be handled when it is the only asset in the collection.
                if (asset.FirstDepreciationDate != null && asset.FirstDepreciationDate == asset.NextDepreciationDate && assets.Count > 1)
                {
                    ret[asset.Id] = new AssetCanOnlyBeCapitalizedIndividuallyException();
                    continue;
                }
            }

            return ret;
        }
    }
}
