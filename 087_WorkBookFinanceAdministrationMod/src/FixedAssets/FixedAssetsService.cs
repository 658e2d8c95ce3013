/*
 * Exposes fixed-asset operations as ServiceStack endpoints: asset groups, assets, capitalization,
 * revaluation, depreciation, disposal, spreadsheet import, undo and location lookup. The
 * constructor builds one object graph per service instance from inherited infrastructure members.
 * One asset repository, one operation logic, one journal factory and one enabled-check validator
 * are shared across the logic objects. Each endpoint is a thin adapter: it checks incoming dates
 * with SqlParametersValidator, reshapes the request into the arguments a logic object expects,
 * awaits it, and maps the result to a response DTO. Every endpoint carries the same RequiredRole
 * attribute.
 */
using ServiceStack;
using WorkBook.FinanceAdministration.Logic.CompanyBasicFinanceSettings;
using WorkBook.FinanceAdministration.Logic.FinanceAccount;
using WorkBook.FinanceAdministration.Logic.FixedAssets;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Capitalization;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Disposal;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Groups;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Import;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Revaluation;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Undo;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Module.Services.FixedAssets
{
    public class FixedAssetsService : WorkBookService
    {
        private readonly FixedAssetsGroupLogic _fixedAssetsGroupLogic;
        private readonly FixedAssetsLogic _fixedAssetsLogic;
        private readonly IFixedAssetsRevaluationLogic _fixedAssetsRevaluationLogic;
        /// <summary>
        /// Read in the undo endpoint to supply the current date. It is also passed into the asset
        /// and journal logic, so all of them see the same clock.
        /// </summary>
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly FixedAssetsCapitalizationLogic _fixedAssetsCapitalizationLogic;
        private readonly FixedAssetsDepreciationLogic _fixedAssetsDepreciationLogic;
        private readonly IFixedAssetsDisposalLogic _fixedAssetsDisposalLogic;
        private readonly IFixedAssetOperationLogic _fixedAssetOperationLogic;
        private readonly FixedAssetsImportLogic _fixedAssetsImportLogic;
        private readonly IFixedAssetsUndoLastOperationLogic _fixedAssetsUndoLastOperationLogic;

        /// <summary>
        /// Only the clock is injected. Everything else is built here from inherited members
        /// (_dbConnector, _configurationFromDb, _userSessionProvider, _settingsAccessChecker,
        /// _notifier, _messageProvider and the resolver and connection members). Those members are
        /// read during construction, so they must already hold values when this body runs.
        /// </summary>
        public FixedAssetsService(IDateTimeProvider dateTimeProvider)
        {
            _dateTimeProvider = dateTimeProvider;
            
            // This single repository instance is handed to the journal factory and to nearly every
            // logic object below, so they all read and write assets through the same object.
            var fixedAssetRepository = new FinanceAdministration.DataAccess.Repositories.FixedAssets.FixedAssetRepository(_dbConnector);
            var fixedAssetsGroupRepository = new FinanceAdministration.DataAccess.Repositories.FixedAssets.FixedAssetsGroupRepository(_dbConnector);
            var fixedAssetOperationRepository = new FinanceAdministration.DataAccess.Repositories.FixedAssets.FixedAssetOperationRepository(_dbConnector);
            // Shared patcher used by the logic objects that apply partial updates, such as the
            // group and asset Patch endpoints.
            var objectPatcher = new RestEngine.Patching.ObjectPatcher(_dbConnector, _configurationFromDb, _userSessionProvider);
            // Combines the workbook resolver, in-process executor and connection reuser. The
            // journal service and the finance settings validator both resolve their dependencies
            // through it.
            var resolver = new Resolver(_workbookResolver, _runInProcessExecutor, _connectionReuser);
            // One journal factory serves capitalization, depreciation, revaluation, disposal,
            // import and undo, so all of them create journals the same way and with the same
            // clock.
            var fixedAssetsJournalFactory = new FixedAssetsJournalFactory(
                new FinanceJournalService(resolver),
                fixedAssetRepository,
                _userSessionProvider,
                _dateTimeProvider
            );
            var financeSettingsValidator = new FinanceSettingsValidator(resolver);
            var companyQuerier = new Shared.DataAccess.Companies.CompanyQuerier(_dbConnector);
            var financeAccountRepository = new FinanceAdministration.DataAccess.Repositories.FinanceAccount.FinanceAccountRepository(_dbConnector);
            // Built from database configuration and passed to every logic object, or to the
            // disposal validator for disposals. Each feature can therefore check the same enabled
            // setting.
            var fixedAssetEnabledValidator = new FixedAssetEnabledValidator(_configurationFromDb);
            var financeAccountLogic = new FinanceAccountLogic(financeAccountRepository);
            // Must be created before the group, asset, capitalization, depreciation, revaluation,
            // disposal, import and undo logic objects, because each of them takes this instance as
            // a constructor argument.
            _fixedAssetOperationLogic = new FixedAssetOperationLogic(
                fixedAssetOperationRepository,
                _userSessionProvider,
                _settingsAccessChecker,
                fixedAssetRepository, 
                _messageProvider,
                fixedAssetEnabledValidator);
            _fixedAssetsGroupLogic = new FixedAssetsGroupLogic(
                fixedAssetsGroupRepository,
                fixedAssetRepository,
                objectPatcher,
                financeAccountRepository,
                _settingsAccessChecker,
                fixedAssetEnabledValidator,
                _notifier,
                financeAccountLogic);
            // Receives the constructor parameter dateTimeProvider directly; it is the same object
            // stored in _dateTimeProvider.
            _fixedAssetsLogic = new FixedAssetsLogic(
                fixedAssetRepository,
                fixedAssetsGroupRepository,
                _fixedAssetOperationLogic,
                objectPatcher,
                _settingsAccessChecker,
                _notifier,
                companyQuerier,
                financeAccountRepository,
                dateTimeProvider,
                _dbConnector,
                _messageProvider,
                fixedAssetEnabledValidator);
            // Unlike most siblings, this gets its own new FinanceAccountRepository and
            // CompanyQuerier rather than the shared locals. It also builds a
            // CompanyBasicFinanceSettingsLogic inline, with its own settings repository.
            _fixedAssetsCapitalizationLogic = new FixedAssetsCapitalizationLogic(
                fixedAssetRepository,
                fixedAssetsGroupRepository,
                _settingsAccessChecker,
                _notifier,
                new CompanyBasicFinanceSettingsLogic(
                    _settingsAccessChecker,
                    new FinanceAdministration.DataAccess.Repositories.CompanyBasicFinanceSettings.CompanyBasicFinanceSettingsRepository(_dbConnector),
                    _messageProvider,
                    objectPatcher),
                _dbConnector,
                new FinanceAdministration.DataAccess.Repositories.FinanceAccount.FinanceAccountRepository(_dbConnector),
                objectPatcher,
                fixedAssetsJournalFactory,
                new Shared.DataAccess.Companies.CompanyQuerier(_dbConnector),
                financeSettingsValidator,
                _fixedAssetOperationLogic,
                _messageProvider,
                fixedAssetEnabledValidator);

            // Like capitalization, this also gets a fresh FinanceAccountRepository and
            // CompanyQuerier instead of the shared ones.
            _fixedAssetsDepreciationLogic = new FixedAssetsDepreciationLogic(
                fixedAssetRepository,
                fixedAssetsGroupRepository,
                _settingsAccessChecker,
                objectPatcher,
                _dbConnector,
                fixedAssetsJournalFactory,
                new Shared.DataAccess.Companies.CompanyQuerier(_dbConnector),
                financeSettingsValidator,
                new FinanceAdministration.DataAccess.Repositories.FinanceAccount.FinanceAccountRepository(_dbConnector),
                _notifier,
                _fixedAssetOperationLogic,
                fixedAssetEnabledValidator);

            // Takes _connectionReuser directly in addition to the resolver, as disposal logic
            // does.
            _fixedAssetsRevaluationLogic = new FixedAssetsRevaluationLogic(
                fixedAssetRepository,
                fixedAssetsGroupRepository,
                _settingsAccessChecker,
                companyQuerier,
                _dbConnector,
                _connectionReuser,
                fixedAssetsJournalFactory,
                financeSettingsValidator,
                _fixedAssetOperationLogic,
                objectPatcher,
                fixedAssetEnabledValidator);

            // Shared by the disposal validator and the disposal data loader, so both query
            // disposals through one repository instance.
            var fixedAssetsDisposalRepository = new FinanceAdministration.DataAccess.Repositories.FixedAssets.FixedAssetsDisposalRepository(_dbConnector);
            // A separate finance account repository instance, passed only to the import logic
            // below.
            var financeAccountRepository2 = new FinanceAdministration.DataAccess.Repositories.FinanceAccount.FinanceAccountRepository(_dbConnector);
            // The same validator instance is given to the disposal logic and to its data loader.
            var fixedAssetsDisposalValidator = new FixedAssetsDisposalValidator(
                fixedAssetRepository,
                fixedAssetsDisposalRepository,
                _settingsAccessChecker,
                financeSettingsValidator,
                fixedAssetEnabledValidator);
            _fixedAssetsDisposalLogic = new FixedAssetsDisposalLogic(
                fixedAssetsDisposalValidator,
                new FixedAssetsDisposalDataLoader(
                    fixedAssetRepository,
                    fixedAssetsGroupRepository,
                    fixedAssetsDisposalRepository,
                    fixedAssetsDisposalValidator,
                    _fixedAssetOperationLogic,
                    companyQuerier
                    ),
                fixedAssetsJournalFactory,
                _fixedAssetOperationLogic,
                _dbConnector,
                _connectionReuser,
                objectPatcher,
                _notifier,
                _messageProvider);

            // Receives financeAccountRepository2 for account lookups but the shared
            // financeAccountLogic, which was built on the first repository instance.
            _fixedAssetsImportLogic = new FixedAssetsImportLogic(
                fixedAssetRepository,
                fixedAssetsGroupRepository,
                financeAccountRepository2,
                _settingsAccessChecker,
                _messageProvider,
                _dbConnector,
                companyQuerier,
                fixedAssetsJournalFactory,
                _fixedAssetOperationLogic,
                financeAccountLogic,
                _notifier,
                fixedAssetEnabledValidator);

            // The only logic object besides the operation logic that receives the operation
            // repository directly.
            _fixedAssetsUndoLastOperationLogic = new FixedAssetsUndoLastOperationLogic(
                fixedAssetRepository,
                _fixedAssetOperationLogic,
                _settingsAccessChecker,
                _notifier,
                _dbConnector,
                objectPatcher,
                fixedAssetsJournalFactory,
                companyQuerier,
                financeSettingsValidator,
                fixedAssetOperationRepository,
                fixedAssetEnabledValidator);
        }

        #region FixedAssetsGroups

        /// <summary>
        /// All endpoints in this class are gated by this same role attribute.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<FixedAssetsGroup>> Get(FixedAssetsGroupsRequest request)
        {
            // Returns every group the group logic finds for the given company.
            return await _fixedAssetsGroupLogic.GetByCompanyId(request.CompanyId);
        }

        [RequiredRole("2")]
        public async Task<FixedAssetsGroup> Patch(FixedAssetsGroupPatchRequest request)
        {
            // The patch object is forwarded untouched. The logic applies it and returns the
            // resulting group.
            return await _fixedAssetsGroupLogic.Patch(request.Patch);
        }

        [RequiredRole("2")]
        public async Task Delete(FixedAssetsGroupDeleteRequest request)
        {
            await _fixedAssetsGroupLogic.Delete(request.Id);
        }

        [RequiredRole("2")]
        public async Task<FixedAssetsGroup> Put(InsertFixedAssetsGroupRequest request)
        {
            // ConvertTo copies the request's matching properties by name into a new
            // FixedAssetsGroup before it is added.
            return await _fixedAssetsGroupLogic.Add(request.ConvertTo<FixedAssetsGroup>());
        }

        #endregion FixedAssetsGroups

        #region FixedAssets

        [RequiredRole("2")]
        public async Task<List<FixedAssetVisualization>> Post(FixedAssetsByCompanyRequest request)
        {
            // A supplied reporting date is cut to its date part; a missing one stays null and
            // reaches the logic as null.
            return await _fixedAssetsLogic.GetByCompanyId(request.CompanyId, request.ReportingDate?.Date, request.FilterCriteria);
        }

        [RequiredRole("2")]
        public async Task<List<FixedAssetVisualization>> Post(FixedAssetsByIdsRequest request)
        {
            return await _fixedAssetsLogic.GetByIds(request.CompanyId, request.Ids);
        }

        [RequiredRole("2")]
        public async Task<FixedAssetVisualization> Get(FixedAssetRequest request)
        {
            // Looked up by asset id only; no company id is passed.
            return await _fixedAssetsLogic.GetById(request.Id);
        }

        [RequiredRole("2")]
        public async Task<InsertFixedAssetResponse> Put(InsertFixedAssetRequest request)
        {
            // The purchase date is optional, so it is only checked when the client sent one.
            if (request.PurchaseDate.HasValue)
            {
                Shared.DataAccess.Validation.SqlParametersValidator.ValidateDateTime(request.PurchaseDate, nameof(request.PurchaseDate));
            }
            // A missing AssetCount defaults to 1. For example, AssetCount 3 passes a count of 3,
            // and AssetCount null passes 1. The ids the logic returns are sent back unchanged.
            var assetIds = await _fixedAssetsLogic.Add(request.ConvertTo<FixedAsset>(), request.AssetCount ?? 1);
            return new InsertFixedAssetResponse { AssetIds = assetIds };
        }

        [RequiredRole("2")]
        public async Task Delete(FixedAssetDeleteRequest request)
        {
            await _fixedAssetsLogic.Delete(request.Id);
        }

        [RequiredRole("2")]
        public async Task<FixedAsset> Patch(FixedAssetPatchRequest request)
        {
            return await _fixedAssetsLogic.Patch(request.Patch);
        }

        #endregion FixedAssets

        #region Capitalizations

        [RequiredRole("2")]
        public async Task<FixedAssetsForCapitalizationResponse> Post(FixedAssetsForCapitalizationRequest request)
        {
            // Passes the company and the requested asset ids through and returns the logic's
            // response as is.
            return await _fixedAssetsCapitalizationLogic.GetAssetsForCapitalization(request.CompanyId, request.AssetIds);
        }

        [RequiredRole("2")]
        public async Task<List<TransactionForFixedAssetCapitalization>> Get(TransactionsForFixedAssetsCapitalizationRequest request)
        {
            // Each record returned must carry a non-null FinPosting and Currency, because the
            // projection below reads members of both.
            var response = await _fixedAssetsCapitalizationLogic.GetTransactionsForAssetCapitalization(request.CompanyId);
            // Flattens each record. Id, company, voucher number, voucher date and amount come from
            // the posting; VoucherId comes from CreditorVoucherId; currency id and ISO code come
            // from the currency.
            return response.Select(x => new TransactionForFixedAssetCapitalization
            {
                Id = x.FinPosting.Id,
                CompanyId = x.FinPosting.CompanyId,
                VoucherId = x.CreditorVoucherId,
                VoucherNumber = x.FinPosting.VoucherNumber,
                VoucherDate = x.FinPosting.VoucherDate,
                Amount = x.FinPosting.Amount,
                CurrencyId = x.Currency.Id,
                CurrencyIsoCode = x.Currency.IsoCode,
                Description = x.Description
            }).ToList();
        }

        [RequiredRole("2")]
        public async Task<FixedAssetCapitalization> Post(CapitalizeFixedAssetsRequest request)
        {
            // Both dates are checked before any logic runs, so a rejected date stops the request
            // before anything is capitalized.
            Shared.DataAccess.Validation.SqlParametersValidator.ValidateDateTime(request.CapitalizationDate, nameof(request.CapitalizationDate));
            Shared.DataAccess.Validation.SqlParametersValidator.ValidateDateTime(request.FirstDepreciationMonth, nameof(request.FirstDepreciationMonth));
            // Arguments are positional: company, asset ids, the converted transaction entries,
            // capitalization date, then first depreciation month. TransactionCapitalizationEntries
            // must not be null, since Select is called on it.
            var input = new FixedAssetsCapitalizationLogic.CapitalizationInput(request.CompanyId, request.AssetIds, request.TransactionCapitalizationEntries.Select(x => x.ConvertTo<FixedAssetsCapitalizationLogic.Transaction>()).ToList(), request.CapitalizationDate, request.FirstDepreciationMonth);
            var assets = await _fixedAssetsCapitalizationLogic.CapitalizeAssets(input);

            // Only the asset id of each returned record is sent back.
            return new FixedAssetCapitalization
            {
                AssetIds = assets.Select(x => x.FixedAssetId).ToList()
            };
        }

        [RequiredRole("2")]
        public async Task<FixedAssetCapitalizationPreview> Post(PreviewCapitalizeFixedAssetsRequest request)
        {
            // The preview input carries no dates, unlike the real capitalization input, so the
            // dates are neither checked nor used here.
            var input = new FixedAssetsCapitalizationLogic.CapitalizationPreviewInput(
                request.CompanyId,
                request.AssetIds,
                request.TransactionCapitalizationEntries.Select(x => x.ConvertTo<FixedAssetsCapitalizationLogic.Transaction>()).ToList());
            var preview = await _fixedAssetsCapitalizationLogic.PreviewCapitalizeAssets(input);
            // Each preview operation becomes one allocation. Amount is asserted non-null, and
            // reading Value throws if an operation comes back without an amount.
            return new FixedAssetCapitalizationPreview
            {
                Allocations = preview.Operations.Select(op => new FixedAssetCapitalizationAllocation
                {
                    AssetId = op.FixedAssetId,
                    AllocatedAmount = op.Amount!.Value
                }).ToList(),
                EarliestAllowedCapitalizationDate = preview.EarliestAllowedCapitalizationDate
            };
        }

        [RequiredRole("2")]
        public async Task Post(FixedAssetsRevalueRequest request)
        {
            // The date is checked before the revaluation entries are handed to the logic.
            Shared.DataAccess.Validation.SqlParametersValidator.ValidateDateTime(request.RevaluationDate, nameof(request.RevaluationDate));
            await _fixedAssetsRevaluationLogic.Revalue(request.RevalueAssets, request.RevaluationDate);
        }

        [RequiredRole("2")]
        public async Task<DatesForFixedAssetOperationResponse> Get(DatesForRevaluationRequest request)
        {
            // The range is a nullable tuple. When the logic returns null, both DateFrom and DateTo
            // are null in the response.
            var dateRange = await _fixedAssetsRevaluationLogic.GetRevaluationDateRange(request.CompanyId, request.AssetIds);
            return new DatesForFixedAssetOperationResponse
            {
                DateFrom = dateRange?.minDate,
                DateTo = dateRange?.maxDate
            };
        }

        [RequiredRole("2")]
        public async Task<FixedAssetsForRevaluationResponse> Get(FixedAssetsForRevaluationRequest request)
        {
            // An asset can be revalued exactly when its check result has no error. In that case
            // Reason stays null; otherwise it holds the translated error text.
            var eligibilityCheckResults = await _fixedAssetsRevaluationLogic.GetAssetsForRevaluation(request.CompanyId, request.AssetIds);
            return new FixedAssetsForRevaluationResponse
            {
                Assets = eligibilityCheckResults.Select(x => new FixedAssetRevaluationEligibility
                {
                    AssetId = x.AssetId,
                    CanRevalue = x.Error == null,
                    Reason = x.Error == null ? null : GetTranslateMessage(x.Error)
                }).ToList()
            };
        }

        /// <summary>
        /// Runs the inherited Translate on the exception first and then reads MessageText. The text
        /// returned is whatever that exception holds after translation.
        /// </summary>
        private string GetTranslateMessage(Shared.ServiceModel.Exceptions.WorkBookMessageException workBookMessageException)
        {
            Translate(workBookMessageException);
            return workBookMessageException.MessageText;
        }

        [RequiredRole("2")]
        public async Task<bool> Get(FixedAssetsTransactionsExistRequest request)
        {
            // Returns the logic's answer on whether the company has asset transactions.
            return await _fixedAssetsCapitalizationLogic.HasAssetsTransactions(request.CompanyId);
        }

        [RequiredRole("2")]
        public async Task<List<FixedAssetFinancialLogEntry>> Get(FixedAssetFinancialLogRequest request)
        {
            // Returns the financial log entries the asset logic holds for one asset id.
            return await _fixedAssetsLogic.GetLog(request.Id);
        }

        [RequiredRole("2")]
        public async Task<List<FixedAssetOperationEntry>> Get(FixedAssetOperationsRequest request)
        {
            // Served by the shared operation logic, the same instance every other logic object
            // records operations through.
            return await _fixedAssetOperationLogic.GetOperationsByAssetId(request.Id);
        }

        #endregion Capitalizations

        #region Depreciations

        [RequiredRole("2")]
        public async Task<List<FixedAssetVisualization>> Post(FixedAssetsForDepreciationRequest request)
        {
            // Only year and month are passed on, so any day or time in the date is ignored. A date
            // anywhere in March yields month 3.
            Shared.DataAccess.Validation.SqlParametersValidator.ValidateDateTime(request.DepreciationDate, nameof(request.DepreciationDate));
            return await _fixedAssetsDepreciationLogic.GetAssetsForDepreciation(request.CompanyId, request.DepreciationDate.Year, request.DepreciationDate.Month, request.FilterCriteria);
        }

        [RequiredRole("2")]
        public async Task<FixedAssetsForDepreciationCountResponse> Post(FixedAssetsForDepreciationCountRequest request)
        {
            Shared.DataAccess.Validation.SqlParametersValidator.ValidateDateTime(request.DepreciationDate, nameof(request.DepreciationDate));
            // Same year and month split as the list endpoint, but only the count is returned.
            var count = await _fixedAssetsDepreciationLogic.GetAssetsForDepreciationCount(request.CompanyId, request.DepreciationDate.Year, request.DepreciationDate.Month, request.FilterCriteria);
            return new FixedAssetsForDepreciationCountResponse
            {
                Count = count
            };
        }

        [RequiredRole("2")]
        public async Task Post(DepreciateFixedAssetsRequest request)
        {
            Shared.DataAccess.Validation.SqlParametersValidator.ValidateDateTime(request.DepreciationDate, nameof(request.DepreciationDate));
            // The depreciation period is given as year and month only, for all listed assets
            // together.
            await _fixedAssetsDepreciationLogic.DepreciateAssets(request.CompanyId, request.AssetIds, request.DepreciationDate.Year, request.DepreciationDate.Month);
        }

        [RequiredRole("2")]
        public async Task<FixedAssetDepreciationEligibilityResponse> Post(FixedAssetDepreciationEligibilityRequest request)
        {
            Shared.DataAccess.Validation.SqlParametersValidator.ValidateDateTime(request.DepreciationDate, nameof(request.DepreciationDate));
            // Checks a single asset for the year and month taken from the date and wraps the
            // boolean in a response.
            bool canDepreciate = await _fixedAssetsDepreciationLogic.CanAssetBeDepreciated(
                request.CompanyId,
                request.AssetId,
                request.DepreciationDate.Year,
                request.DepreciationDate.Month
            );

            return new FixedAssetDepreciationEligibilityResponse
            {
                CanDepreciate = canDepreciate
            };
        }

        #endregion Depreciations

        #region Disposals

        [RequiredRole("2")]
        public async Task<List<FixedAssetVisualization>> Get(FixedAssetsForDisposalRequest request)
        {
            // Returns the disposal logic's list for the company and the given asset ids.
            return await _fixedAssetsDisposalLogic.GetAssetsForDisposal(request.CompanyId, request.AssetIds);
        }

        [RequiredRole("2")]
        public async Task<DatesForFixedAssetOperationResponse> Get(DatesForDisposalRequest request)
        {
            // Same null handling as the revaluation range: a null range gives null for both ends.
            var dateRange = await _fixedAssetsDisposalLogic.GetDisposalDateRange(request.CompanyId, request.AssetIds);
            return new DatesForFixedAssetOperationResponse
            {
                DateFrom = dateRange?.MinDate,
                DateTo = dateRange?.MaxDate
            };
        }

        [RequiredRole("2")]
        public async Task Post(FixedAssetsDisposalRequest request)
        {
            // The date is checked first and then cut to its date part. An empty or whitespace-only
            // description is sent as null, so blank text is never stored.
            Shared.DataAccess.Validation.SqlParametersValidator.ValidateDateTime(request.DisposalDate, nameof(request.DisposalDate));
            await _fixedAssetsDisposalLogic.DisposeAssets(
                request.FixedAssetIds,
                string.IsNullOrWhiteSpace(request.Description) ? null : request.Description,
                request.DisposalDate.Date);
        }

        [RequiredRole("2")]
        public async Task<FixedAssetsDisposalSalesInvoice> Get(SaleInvoiceForFixedAssetDisposalRequest request)
        {
            // Looks up a sales invoice for the company by its number.
            return await _fixedAssetsDisposalLogic.GetSalesInvoice(request.CompanyId, request.InvoiceNumber);
        }

        [RequiredRole("2")]
        public async Task Post(FixedAssetsDisposalViaSalesInvoiceRequest request)
        {
            Shared.DataAccess.Validation.SqlParametersValidator.ValidateDateTime(request.DisposalDate, nameof(request.DisposalDate));
            // Same description and date handling as a plain disposal; the proceeds and invoice
            // number are forwarded as given.
            await _fixedAssetsDisposalLogic.DisposeAssetsViaSalesInvoice(
                request.Proceeds,
                request.InvoiceNumber,
                string.IsNullOrWhiteSpace(request.Description)?null:request.Description,
                request.DisposalDate.Date);
        }

        #endregion Disposals

        #region Imports

        [RequiredRole("2")]
        public async Task<FixedAssetsImportPreviewResponse> Post(PreviewFixedAssetsImportRequest request)
        {
            // The whole request object goes to the import logic; nothing is validated or reshaped
            // here.
            var processedAssets = await _fixedAssetsImportLogic.PreviewImport(request);

            return new FixedAssetsImportPreviewResponse
            {
                Assets = processedAssets.Select(ConvertToPreview).ToList()
            };
        }

        /// <summary>
        /// The preview shape includes the operations and transactions computed for each asset, on
        /// top of the fields the final import response carries.
        /// </summary>
        private static ImportedFixedAssetPreview ConvertToPreview(ProcessedAsset processedAsset)
        {
            return new ImportedFixedAssetPreview
            {
                ImportItem = processedAsset.ImportItem,
                Asset = processedAsset.CreatedItem,
                AssetGroup = processedAsset.ResolvedGroup,
                Errors = processedAsset.Errors,
                Operations = processedAsset.Operations,
                Transactions = processedAsset.Transactions
            };
        }

        [RequiredRole("2")]
        public async Task<FixedAssetsImportResponse> Post(ImportFixedAssetsRequest request)
        {
            // Runs the real import, which is served by the same logic object as the preview.
            var processedAssets = await _fixedAssetsImportLogic.Import(request);

            return new FixedAssetsImportResponse
            {
                Assets = processedAssets.Select(ConvertToImportedFixedAsset).ToList()
            };
        }

        /// <summary>
        /// Copies the import item, created asset, resolved group and errors; operations and
        /// transactions are left out of the final response.
        /// </summary>
        private static ImportedFixedAsset ConvertToImportedFixedAsset(ProcessedAsset processedAsset)
        {
            return new ImportedFixedAsset
            {
                ImportItem = processedAsset.ImportItem,
                Asset = processedAsset.CreatedItem,
                AssetGroup = processedAsset.ResolvedGroup,
                Errors = processedAsset.Errors
            };
        }

        [RequiredRole("2")]
        public async Task<List<FixedAssetImportItem>> Post(UploadFixedAssetsImportFileRequest request)
        {
            // Rejects requests with no files with a validation exception before any parsing
            // starts.
            var files = Request.Files;
            if (files is null || files.Length == 0)
            {
                throw new ServiceStack.FluentValidation.ValidationException("No file was uploaded");
            }

            // Only the first uploaded file is parsed; any further files are ignored.
            var uploadedFile = files[0];
            if (uploadedFile is null)
            {
                throw new ServiceStack.FluentValidation.ValidationException("The uploaded file is empty");
            }

            var fileHandler = new FixedAssetsImportFileHandler();

            // The upload is copied into memory so the parser gets a seekable stream.
            using var stream = new MemoryStream();
            await uploadedFile.WriteToAsync(stream);
            // Writing leaves the stream position at the end, so it is rewound to the start;
            // otherwise the parser would read nothing.
            stream.Seek(0, SeekOrigin.Begin);
            // The original file name is passed along with the bytes. The parsed items are returned
            // to the client without being stored.
            return fileHandler.ParseFile(stream, uploadedFile.FileName);
        }

        [RequiredRole("2")]
        public Task<HttpResult> Get(DownloadFixedAssetsImportTemplateRequest request)
        {
            var fileHandler = new FixedAssetsImportFileHandler();
            // When IncludeExampleData is missing it counts as false, so only an empty template is
            // generated.
            byte[] content = fileHandler.GenerateTemplate(request.IncludeExampleData ?? false);
            string filename = "FixedAssetsImportTemplate.xlsx";
            // The MIME type is derived from the .xlsx extension of the fixed file name.
            string mimeType = ServiceStack.MimeTypes.GetMimeType(filename);

            // No awaited work happens here, so the result is wrapped with Task.FromResult.
            return Task.FromResult(new HttpResult(content, mimeType)
            {
                Headers =
                {
                    { "Content-Length", content.Length.ToString() },
                    { "Content-Disposition", $"attachment; filename=\"{filename}\"; filename*=UTF-8''{Uri.EscapeDataString(filename)}" },
                    { "Cache-Control", "no-cache, no-store, must-revalidate" }
                }
            });
        }
        #endregion Imports

        #region Undos

        [RequiredRole("2")]
        public async Task Post(UndoCapitalizeFixedAssetsRequest request)
        {
            // The date comes from the injected clock as today's UTC date with the time removed,
            // not from the request. Tests can control it through the provider.
            await _fixedAssetsUndoLastOperationLogic.UndoLastOperationOnFixedAssets(request.AssetIds, _dateTimeProvider.UtcNow.Date);
        }

        #endregion Undos

        #region FixedAssetsLocations

        [RequiredRole("2")]
        public async Task<List<string>> Get(FixedAssetsLocationsRequest request)
        {
            // Returns the location strings the asset logic finds for the company.
            return await _fixedAssetsLogic.GetFixedAssetsLocations(request.CompanyId);
        }
        #endregion FixedAssetsLocations
    }
}
