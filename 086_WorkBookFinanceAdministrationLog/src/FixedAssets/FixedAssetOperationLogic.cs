/*
 * Records fixed asset operations (creation, group change, capitalization, depreciation, disposal,
 * revaluation, undo capitalization) and reads them back. Every insert builds a FixedAssetOperation
 * with the operation date cut to midnight and routes it through AddAsCurrentUser, which stamps the
 * session user id before the repository saves it. The log read path first resolves the asset's
 * company, then checks that fixed assets are enabled and that the caller has finance access, and
 * only then loads the detail rows. Those rows are replayed through a FixedAssetHistory so each
 * entry gets a running book value and accumulated depreciation.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using ServiceStack;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class FixedAssetOperationLogic : IFixedAssetOperationLogic
    {
        private readonly IFixedAssetOperationRepository _assetOperationRepository;
        private readonly IUserSessionProviderAsync _userSessionProvider;
        private readonly ISettingsAccessChecker _settingsAccessChecker;
        private readonly IFixedAssetRepository _assetRepository;
        private readonly IMessageProvider _messageProvider;
        private readonly FixedAssetEnabledValidator _fixedAssetEnabledValidator;

        public FixedAssetOperationLogic(
            IFixedAssetOperationRepository assetOperationRepository,
            IUserSessionProviderAsync userSessionProvider,
            ISettingsAccessChecker settingsAccessChecker,
            IFixedAssetRepository assetRepository,
            IMessageProvider messageProvider,
            FixedAssetEnabledValidator fixedAssetEnabledValidator)
        {
            _assetOperationRepository = assetOperationRepository;
            _userSessionProvider = userSessionProvider;
            _settingsAccessChecker = settingsAccessChecker;
            _assetRepository = assetRepository;
            _messageProvider = messageProvider;
            _fixedAssetEnabledValidator = fixedAssetEnabledValidator;
        }

        #region SharedHelperMethods

        /// <summary>
        /// Caches the session user id for this instance; null means not fetched yet, so a session
        /// whose UserId is null is looked up again on every call.
        /// </summary>
        private int? userId;

        private async Task<int?> GetUserId()
        {
            // The assignment inside ?? stores the fetched id, so later inserts on the same
            // instance skip the session lookup.
            return userId ?? (userId = (await _userSessionProvider.GetUserSessionAsync()).UserId);
        }

        /// <summary>
        /// Shared final step of every Insert method: sets UserId, then returns whatever the
        /// repository's Add returns for the operation.
        /// </summary>
        private async Task<FixedAssetOperation> AddAsCurrentUser(FixedAssetOperation operation)
        {
            operation.UserId = await GetUserId();
            return await _assetOperationRepository.Add(operation);
        }

        #endregion

        /// <summary>
        /// Creation and group change records carry the depreciation setup (method, lifetime in
        /// months, percentage) but no amount or currency; date.Date drops the time of day.
        /// </summary>
        public async Task<FixedAssetOperation> InsertCreation(int assetId, DateTime date, DepreciationMethod depreciationMethod, int? usefulLifeMonths, decimal? depreciationPercentage, int companyId)
        {
            return await AddAsCurrentUser(new FixedAssetOperation
            {
                FixedAssetId = assetId,
                CompanyId = companyId,
                OperationType = FixedAssetOperationType.Creation,
                OperationDate = date.Date,
                DepreciationMethod = depreciationMethod,
                AssetLifetime = usefulLifeMonths,
                DepreciationPercentage = depreciationPercentage
            });
        }

        /// <summary>
        /// Same fields as a creation record; only OperationType differs.
        /// </summary>
        public async Task<FixedAssetOperation> InsertGroupChange(int assetId, DateTime date, DepreciationMethod depreciationMethod, int? usefulLifeMonths, decimal? depreciationPercentage, int companyId)
        {
            return await AddAsCurrentUser(new FixedAssetOperation
            {
                FixedAssetId = assetId,
                CompanyId = companyId,
                OperationType = FixedAssetOperationType.GroupChange,
                OperationDate = date.Date,
                DepreciationMethod = depreciationMethod,
                AssetLifetime = usefulLifeMonths,
                DepreciationPercentage = depreciationPercentage
            });
        }

        /// <summary>
        /// Capitalization stores amount, currency, the optional suspense account transaction and
        /// the first depreciation date; depreciationStart is stored as given, without the .Date cut
        /// applied to date.
        /// </summary>
        public async Task<FixedAssetOperation> InsertCapitalization(int assetId, DateTime date, decimal amount, int? suspenseAccountTransactionId, int companyId, int currencyId, DateTime depreciationStart)
        {
            return await AddAsCurrentUser(new FixedAssetOperation
            {
                FixedAssetId = assetId,
                CompanyId = companyId,
                OperationType = FixedAssetOperationType.Capitalization,
                CurrencyId = currencyId,
                OperationDate = date.Date,
                Amount = amount,
                RelatedTransactionId = suspenseAccountTransactionId,
                FirstDepreciationDate = depreciationStart,
            });
        }

        /// <summary>
        /// Stores the amount as passed, the depreciation settings in force and the period number in
        /// DepreciationMonth; CalculateAggregates later shows this amount with its sign flipped.
        /// </summary>
        public async Task<FixedAssetOperation> InsertDepreciation(int assetId, DateTime date, decimal amount, DepreciationMethod depreciationMethod, int? usefulLifeMonths, decimal? depreciationPercentage, int period, int companyId, int currencyId)
        {
            return await AddAsCurrentUser(new FixedAssetOperation
            {
                FixedAssetId = assetId,
                CompanyId = companyId,
                OperationType = FixedAssetOperationType.Depreciation,
                OperationDate = date.Date,
                Amount = amount,
                DepreciationMethod = depreciationMethod,
                AssetLifetime = usefulLifeMonths,
                DepreciationPercentage = depreciationPercentage,
                DepreciationMonth = period,
                CurrencyId = currencyId
            });
        }

        /// <summary>
        /// Manual disposal sets no invoice or proceeds; it shares OperationType Disposal with
        /// InsertDisposalViaSalesInvoice.
        /// </summary>
        public async Task<FixedAssetOperation> InsertDisposal(int assetId, DateTime date, decimal amount, int companyId, int currencyId, string disposalReason)
        {
            return await AddAsCurrentUser(new FixedAssetOperation
            {
                FixedAssetId = assetId,
                CompanyId = companyId,
                OperationType = FixedAssetOperationType.Disposal,
                CurrencyId = currencyId,
                OperationDate = date.Date,
                Amount = amount,
                DisposalReason = disposalReason
            });
        }

        /// <summary>
        /// Invoice-driven disposal keeps OperationType Disposal, so the two kinds of record differ
        /// only by InvoiceId and DisposalProceeds.
        /// </summary>
        public async Task<FixedAssetOperation> InsertDisposalViaSalesInvoice(int assetId, DateTime date, decimal amount, int companyId, int currencyId, string disposalReason, int invoiceId, decimal proceeds)
        {
            return await AddAsCurrentUser(new FixedAssetOperation
            {
                FixedAssetId = assetId,
                CompanyId = companyId,
                OperationType = FixedAssetOperationType.Disposal,
                CurrencyId = currencyId,
                OperationDate = date.Date,
                Amount = amount,
                InvoiceId = invoiceId,
                DisposalReason = disposalReason,
                DisposalProceeds = proceeds
            });
        }

        /// <summary>
        /// Revaluation records only amount and currency, with no depreciation settings.
        /// </summary>
        public async Task<FixedAssetOperation> InsertRevaluation(int assetId, DateTime date, decimal amount, int companyId, int currencyId)
        {
            return await AddAsCurrentUser(new FixedAssetOperation
            {
                FixedAssetId = assetId,
                CompanyId = companyId,
                OperationType = FixedAssetOperationType.Revaluation,
                OperationDate = date.Date,
                Amount = amount,
                CurrencyId = currencyId,
            });
        }

        /// <summary>
        /// Groups repository rows by asset and sorts each group by Id, not by OperationDate; an
        /// asset with no operations gets no key in the dictionary.
        /// </summary>
        public async Task<Dictionary<int, List<FixedAssetOperation>>> GetByAssetIds(List<int> assetIds)
        {
            return (await _assetOperationRepository.GetByAssetIds(assetIds))
                .GroupBy(x => x.FixedAssetId).ToDictionary(x => x.Key, x => x.OrderBy(a => a.Id).ToList());
        }

        /// <summary>
        /// An unknown asset fails first in GetCompanyId; both checks need that company id, so they
        /// run after it and before any log rows are read.
        /// </summary>
        public async Task<List<FixedAssetOperationEntry>> GetOperationsByAssetId(int assetId)
        {
            var companyId = await GetCompanyId(assetId);
            CheckFixedAssetsEnabled(companyId);
            await CheckAccessToFinance(companyId);

            var operations = await _assetOperationRepository.GetOperationLogDetailsByAssetId(assetId);
            return CalculateAggregates(operations);
        }

        /// <summary>
        /// RelatedOperationId links the undo record to the operation given by operationId.
        /// </summary>
        public async Task<FixedAssetOperation> InsertUndoCapitalization(int assetId, int operationId, DateTime date, decimal amount, int companyId, int currencyId)
        {
            return await AddAsCurrentUser(new FixedAssetOperation
            {
                FixedAssetId = assetId,
                CompanyId = companyId,
                OperationType = FixedAssetOperationType.UndoCapitalization,
                CurrencyId = currencyId,
                OperationDate = date.Date,
                Amount = amount,
                RelatedOperationId = operationId
            });
        }

        /// <summary>
        /// Replays the rows in the order given, copying each to an entry and filling
        /// CurrentBookValue and AccumulatedDepreciation only once a matching operation has
        /// appeared. Before the first capitalization, revaluation or disposal the book value stays
        /// unset; before the first depreciation the accumulated depreciation stays unset.
        /// </summary>
        private static List<FixedAssetOperationEntry> CalculateAggregates(List<FixedAssetOperationDetails> operations)
        {
            var history = FixedAssetHistory.Empty();
            var trackingBookValue = false;
            var trackingAccumulatedDepreciation = false;
            var result = new List<FixedAssetOperationEntry>(operations.Count);

            foreach (var entry in operations)
            {
                // The row is added to the history first, so the values copied onto this entry
                // below already include it.
                history.AddExisting(entry);

                // Creation, group change and undo capitalization turn no tracking on; they only
                // get values when tracking is already active.
                switch (entry.OperationType)
                {
                    case FixedAssetOperationType.Capitalization:
                    case FixedAssetOperationType.Revaluation:
                    case FixedAssetOperationType.Disposal:
                        trackingBookValue = true;
                        break;
                    case FixedAssetOperationType.Depreciation:
                        trackingAccumulatedDepreciation = true;
                        break;
                }

                var past = entry.ConvertTo<FixedAssetOperationEntry>(); //cheeky use of AutoMapping to copy identical entries
                
                // Depreciation is shown with its sign flipped, so a stored 100 appears as -100; a
                // null amount stays null.
                if (past.Amount.HasValue && past.OperationType == FixedAssetOperationType.Depreciation)
                {
                    past.Amount = -past.Amount;
                }

                if (trackingBookValue)
                {
                    past.CurrentBookValue = history.CurrentBookValue;
                }
                if (trackingAccumulatedDepreciation)
                {
                    past.AccumulatedDepreciation = history.AccumulatedDepreciation;
                }

                result.Add(past);

                //after disposal, we stop tracking book value, so we can blank it out
                if (trackingBookValue && history.CurrentBookValue == decimal.Zero)
                {
                    // The row that brings book value to zero still shows its values; from the next
                    // row on, both columns stay unset until a capitalization, revaluation or
                    // disposal restarts book value tracking. A later depreciation row restarts
                    // only accumulated depreciation. The reset is checked only while book value is
                    // being tracked.
                    trackingBookValue = false;
                    trackingAccumulatedDepreciation = false;
                }
            }

            return result;
        }

        private async Task CheckAccessToFinance(int companyId)
        {
            await _settingsAccessChecker.CheckAccessToFinance(companyId, true);
        }

        private void CheckFixedAssetsEnabled(int companyId)
        {
            _fixedAssetEnabledValidator.CheckFixedAssetsEnabled(companyId);
        }

        /// <summary>
        /// A null company id from the repository means the asset was not found, and becomes the
        /// FIXED_ASSET_NOT_FOUND message exception.
        /// </summary>
        private async Task<int> GetCompanyId(int assetId)
        {
            var companyId = await _assetRepository.GetCompanyIdByAssetId(assetId);
            if (companyId == null)
            {
                throw _messageProvider.MessageException(MessageEnum.FIXED_ASSET_NOT_FOUND);
            }
            return companyId.Value;
        }
    }
}
