/*
 * Disposes fixed assets. GetAssetsForDisposal lists not yet disposed assets with their current
 * book values. DisposeAssets writes off the book value of the selected assets through a posted
 * journal and marks each asset as disposed. DisposeAssets first checks its arguments, then loads
 * and validates everything it needs into an AssetDisposalData before any writes. After that,
 * inside one reused connection and one transaction, it re-checks the disposal state, records a
 * disposal operation and two journal entries for each asset that has a book value, posts the
 * journal and patches the assets.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Operations;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Utility;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
	public class FixedAssetsDisposalLogic : IFixedAssetsDisposalLogic
	{
		private readonly IMessageProvider _messageProvider;
		private readonly IFixedAssetRepository _assetRepository;
		private readonly IFixedAssetsGroupRepository _fixedAssetsGroupRepository;
		private readonly IFinanceSettingsValidator _financeSettingsValidator;
		private readonly IFixedAssetsJournalFactory _fixedAssetsJournalFactory;
		private readonly ISettingsAccessChecker _settingsAccessChecker;
		private readonly ICompanyQuerier _companyQuerier;
		private readonly IDbTransactionCreator _dbTransactionCreator;
		private readonly IConnectionReuser _connectionReuser;
		private readonly IFixedAssetsDataValidator _fixedAssetsDataValidator;
		private readonly IObjectPatcher _objectPatcher;
		private readonly IFixedAssetOperationLogic _fixedAssetOperationLogic;

		public FixedAssetsDisposalLogic(
			IMessageProvider messageProvider,
			IFixedAssetRepository assetRepository,
			IFixedAssetsGroupRepository fixedAssetsGroupRepository,
			IFinanceSettingsValidator financeSettingsValidator,
			IFixedAssetsJournalFactory fixedAssetsJournalFactory,
			ISettingsAccessChecker settingsAccessChecker,
			ICompanyQuerier companyQuerier,
			IDbTransactionCreator dbTransactionCreator,
			IConnectionReuser connectionReuser,
			IFixedAssetsDataValidator fixedAssetsDataValidator,
			IObjectPatcher objectPatcher,
			IFixedAssetOperationLogic fixedAssetOperationLogic)
		{
			_messageProvider = messageProvider;
			_assetRepository = assetRepository;
			_fixedAssetsGroupRepository = fixedAssetsGroupRepository;
			_financeSettingsValidator = financeSettingsValidator;
			_fixedAssetsJournalFactory = fixedAssetsJournalFactory;
			_settingsAccessChecker = settingsAccessChecker;
			_companyQuerier = companyQuerier;
			_dbTransactionCreator = dbTransactionCreator;
			_connectionReuser = connectionReuser;
			_fixedAssetsDataValidator = fixedAssetsDataValidator;
			_objectPatcher = objectPatcher;
			_fixedAssetOperationLogic = fixedAssetOperationLogic;
		}

		/// <summary>
		/// Finance access is checked before the ids are even validated. Ids that the repository
		/// does not find are dropped silently: if none are found, an empty list is returned instead
		/// of an error.
		/// </summary>
		public async Task<List<FixedAssetVisualization>> GetAssetsForDisposal(int companyId, List<int> assetIds)
		{
			await _settingsAccessChecker.CheckAccessToFinance(companyId, true);

			if (assetIds == null || assetIds.Count == 0)
			{
				throw new ArgumentException("No fixed assets ids to dispose were passed to this method.", nameof(assetIds));
			}

			var assets = await _assetRepository.GetByIds(assetIds);
			if (assets.Count == 0)
			{
				return new List<FixedAssetVisualization>();
			}

			// Any disposed asset in the selection rejects the whole request rather than just being
			// filtered out.
			if (assets.Any(x => x.DisposalDate != null))
			{
				throw new WorkBookMessageException("One or more selected fixed assets have already been disposed and cannot be processed. Remove disposed assets from the selection and try again.");
			}

			var assetsVisualization = await _assetRepository.GetAssetsVisualization(companyId, assets);

			// Book values are fetched without a date. A visualization whose id is missing from the
			// lookup keeps the CurrentBookValue that the repository gave it.
			var currentBookValues = await _assetRepository.GetAssetsBookValues(assets.Select(x => x.Id).ToList());
			foreach (var assetVisualization in assetsVisualization)
			{
				if (currentBookValues.TryGetValue(assetVisualization.Id, out decimal bookValue))
				{
					assetVisualization.CurrentBookValue = bookValue;
				}
			}

			return assetsVisualization;
		}

		public async Task DisposeAssets(List<int> fixedAssetIds, string description, DateTime disposalDate)
		{
			// First make sure the assets have not been disposed yet.
			// It is quite unlikely that is happens, but possible.
			// Get the data needed for the disposal sequentially. Uses the same connection reused for whole bo call
			// so parallelization would not work as the connection would be used by multiple commands at the same time.
			CheckParameters(fixedAssetIds, disposalDate);
			// Runs before the connection scope and the transaction, so a validation or
			// missing-period error stops the call before anything is written.
			AssetDisposalData preloadedData = await ValidateAndPrepareData(fixedAssetIds, disposalDate);

			using (_connectionReuser.ReuseConnectionScope())
			{
				await _dbTransactionCreator.CreateTransactionAsync(async () =>
				{
					// This repeats the disposal check inside the transaction, because another call
					// may have disposed an asset after the data was preloaded.
					if (await _assetRepository.AnyFixedAssetIsDisposed(fixedAssetIds))
					{
						throw new WorkBookMessageException(
							"One or more selected fixed assets have already been disposed and cannot be processed. " +
							"Remove disposed assets from the selection and try again.");
					}

					// If the asset cost is more that sales value, we need to book this.
					// In this case we post to profit a loss a booking in two different accounts group
					// For Debit + group Cost
					// For Credit + group Sales
					await CreateAndPostJournal(preloadedData, description);
					// Runs after the journal is posted and inside the same transaction. Every
					// requested asset is patched, including those that produced no journal
					// entries.
					await MarkAssetsAsDisposed(fixedAssetIds, disposalDate);
				});
			}
		}

		private async Task CreateAndPostJournal(AssetDisposalData preloadedData, string description)
		{
			var journalEntries = await CreateJournalEntriesAsync(preloadedData);
			// When every asset has a zero book value and there are no proceeds, no journal is
			// created, but the assets are still marked as disposed by the caller.
			if (journalEntries.Count == 0)
			{
				return;
			}

			ILazyFixedAssetsJournal? journal = await _fixedAssetsJournalFactory.CreateFixedAssetsJournal(
				preloadedData.Company,
				preloadedData.PostingDate,
				description);

			await journal.AddEntries(journalEntries);
			await journal.PostJournal();
		}

		/// <summary>
		/// Builds the data in a fixed order: assets, validation, access and settings, book values
		/// at the disposal date, groups, finance account numbers, company, and posting date. Each
		/// step depends on the data loaded before it, and the calls run one after another on the
		/// shared connection.
		/// </summary>
		private async Task<AssetDisposalData> ValidateAndPrepareData(List<int> fixedAssetIds, DateTime disposalDate)
		{
			var result = new AssetDisposalData();

			var assets = await _assetRepository.GetByIds(fixedAssetIds);
			// ToDictionary throws if the repository returns the same asset Id twice.
			result.Assets = assets.ToDictionary(x => x.Id);

			_fixedAssetsDataValidator.ValidateAssets(result.Assets, fixedAssetIds);

            // The company is taken from the first asset; an empty dictionary would give 0. Access
            // and finance settings are checked for that company only.
            var companyId = result.Assets.Values.Select(x => x.CompanyId).FirstOrDefault();
			await ValidateAccessAndSettings(companyId);

			result.AssetValues = await _assetRepository.GetAssetsBookValues(fixedAssetIds, disposalDate);
			result.Groups = await LoadAssetGroups(result.Assets);
			result.FinanceAccounts = await LoadFinanceAccounts(result.Groups);
			result.Company = await _companyQuerier.GetCompany(companyId);
			result.PostingDate = await GetDateBasedOnFinancePeriod(disposalDate, companyId);
			result.DisposalDate = disposalDate;
			return result;
		}

		/// <summary>
		/// For each asset with a book value, disposalValue = (proceeds ?? 0) - bookValue. With no
		/// proceeds and a book value of 1000, disposalValue is -1000. The sale account then gets
		/// +1000 and the cost account gets -1000, so the pair sums to -proceeds, which is zero
		/// while proceeds are null. Both entries post on PostingDate but carry DisposalDate as the
		/// voucher date.
		/// </summary>
		private async Task<List<FixedAssetPostingWriteModel>> CreateJournalEntriesAsync(AssetDisposalData preloadedData)
		{
			var journalEntries = new List<FixedAssetPostingWriteModel>();
			foreach (var asset in preloadedData.Assets.Values)
			{
				// The lookup runs before the zero-value test, so a group without cost or sale
				// account numbers fails the disposal even for an asset worth nothing.
				var (costAccountNumber, saleAccountNumber) = GetAccountNumbersFromTheGroup(preloadedData, asset.AssetGroupId);

				var proceeds = GetProceeds();
				// Proceeds is always null for this release.
				decimal currentBookValue = 0;
				if (preloadedData.AssetValues.TryGetValue(asset.Id, out decimal bookvalue))
				{
					currentBookValue = bookvalue;
				}

				if (currentBookValue != 0 || proceeds != null)
				{
					decimal disposalValue = (proceeds ?? 0) - currentBookValue;

					// The operation is inserted before the entries are built, because both entries
					// carry its Id as OperationId.
					FixedAssetOperation op = await _fixedAssetOperationLogic.InsertDisposal(asset.Id, preloadedData.PostingDate, disposalValue);

					// Proceeds in positive or 0 (we are only crediting). It is debiting if the value is negative.
					var profitAndLoss = new FixedAssetPostingWriteModel
					{
						Amount = -disposalValue,
						FinanceAccountNumber = saleAccountNumber,
						PostDate = preloadedData.PostingDate,
						VoucherDate = preloadedData.DisposalDate,
						ReferenceType = RefType.FixedAssetsTransactionsSale,
						ReferenceId = asset.Id,
						ReferenceSubType = RefSubType.FixedAssetDisposal,
						FixedAssetId = asset.Id,
						OperationId = op.Id,
					};

					// Disposal should be debit if the value is positive and credit if it is negative.
					// Current book value is always zero or possitive value, so we should Credit asset
					var balanceSheet = new FixedAssetPostingWriteModel
					{
						Amount = -currentBookValue,
						FinanceAccountNumber = costAccountNumber,
						PostDate = preloadedData.PostingDate,
						VoucherDate = preloadedData.DisposalDate,
						ReferenceType = RefType.FixedAssetsTransactionsSale,
						ReferenceId = asset.Id,
						ReferenceSubType = RefSubType.FixedAssetDisposalPL,
						FixedAssetId = asset.Id,
						OperationId = op.Id,
					};

					journalEntries.Add(profitAndLoss);
					journalEntries.Add(balanceSheet);
				}
			}

			return journalEntries;
		}

		private async Task MarkAssetsAsDisposed(List<int> assetIds, DateTime disposalDate)
		{
			foreach (int assetId in assetIds)
			{
				await Patch(assetId, disposalDate);
			}
		}

		/// <summary>
		/// Clearing NextDepreciationDate, DepreciationsLeft and CurrentBookValue together with
		/// setting DisposalDate keeps a disposed asset from showing any remaining value or
		/// depreciation schedule.
		/// </summary>
		private async Task<FixedAsset> Patch(int assetId, DateTime disposalDate)
		{
			var updates = new ObjectPatchBuilder<FixedAsset>()
				.With(x => x.Id, assetId)
				.With(x => x.DisposalDate, disposalDate)
				.With(x => x.NextDepreciationDate, null)   // a disposed asset is not depreciated any more
				.With(x => x.DepreciationsLeft, 0)
				.With(x => x.CurrentBookValue, 0)
				.Build();

			return await (await _objectPatcher.PatchObjectAsync(updates)).Execute(true);
		}

		private static decimal? GetProceeds()
		{
			// Will be taken from the asset transactions at some time
			return null;
		}

		/// <summary>
		/// Group ids are deduplicated first, so assets that share a group cause a single lookup for
		/// that group.
		/// </summary>
		private async Task<Dictionary<int, FixedAssetsGroup>> LoadAssetGroups(Dictionary<int, FixedAsset> assets)
		{
			var groupIds = assets.Values.Select(x => x.AssetGroupId).ToWBHashSet();
			var groups = await _fixedAssetsGroupRepository.Get(groupIds.ToList());
			return groups.ToDictionary(x => x.Id);
		}

		/// <summary>
		/// Gathers the cost and sale account ids of all groups, skips unset ids and removes
		/// duplicates. The result maps each account id to the account number that journal entries
		/// need.
		/// </summary>
		private async Task<Dictionary<int, string>> LoadFinanceAccounts(Dictionary<int, FixedAssetsGroup> groups)
		{
			var accountIds = groups.Values
				.SelectMany(group => new[] { group.CostAccountId, group.SaleAccountId })
				.Where(id => id.HasValue)
				.Select(id => id!.Value)
				.ToWBHashSet();

			var accountsDict = await _assetRepository.GetFinanceAccountsLookup(accountIds.ToList());
			return accountsDict;
		}

		/// <summary>
		/// A date inside an open finance period is used as it is. Otherwise the posting moves to
		/// the start of the next open period after it; for example, a disposal dated in a closed
		/// month posts on the first day of the following open period. With no such period, a
		/// FinancePeriodNotFound message exception is thrown.
		/// </summary>
		private async Task<DateTime> GetDateBasedOnFinancePeriod(DateTime disposalDate, int companyId)
		{
			if (await _assetRepository.IsDateInOpenFinancePeriod(disposalDate, companyId))
			{
				return disposalDate;
			}

			DateTime? nextFinancePeriodStartDate = await _assetRepository.GetStartDateOfNextOpenFinancePeriod(disposalDate, companyId);
			if (!nextFinancePeriodStartDate.HasValue)
			{
				throw _messageProvider.MessageException(MessageEnum.FinancePeriodNotFound);
			}

			return nextFinancePeriodStartDate.Value;
		}

		private (string costAccountNumber, string saleAccountNumber) GetAccountNumbersFromTheGroup(
			AssetDisposalData preloadedData, int assetGroupId)
		{
			// The indexer throws KeyNotFoundException if the group was not loaded. Unset account
			// ids and ids without an account number both raise the message exception that names
			// the group.
			var group = preloadedData.Groups[assetGroupId];
			if (!group.CostAccountId.HasValue ||
				!group.SaleAccountId.HasValue ||
				!preloadedData.FinanceAccounts.TryGetValue(group.CostAccountId.Value, out string? costAccountNumber) ||
				!preloadedData.FinanceAccounts.TryGetValue(group.SaleAccountId.Value, out string? saleAccountNumber))
			{
				throw _messageProvider.MessageException(MessageEnum.MissingFixedAssetFinanceAccounts, group.Name);
			}

			return (costAccountNumber, saleAccountNumber);
		}

		private async Task ValidateAccessAndSettings(int companyId)
		{
			await _settingsAccessChecker.CheckAccessToFinance(companyId, true);
			await _financeSettingsValidator.ValidateFinanceSettings(companyId);
		}

		/// <summary>
		/// A default DateTime (DateTime.MinValue) counts as no date given. A null or empty id list
		/// is rejected before any database access.
		/// </summary>
		private static void CheckParameters(List<int> fixedAssetIds, DateTime disposalDate)
		{
			if (fixedAssetIds == null || fixedAssetIds.Count == 0)
			{
				throw new ArgumentException("No fixed assets for disposal were passed to this method.");
			}

			if (disposalDate == default)
			{
				throw new ArgumentException("Invalid date provided", nameof(disposalDate));
			}
		}

		/// <summary>
		/// Holds everything that ValidateAndPrepareData loads before the transaction starts. The
		/// null! initialisers are safe only because that method sets every property before the
		/// object is used.
		/// </summary>
		private sealed class AssetDisposalData
		{
			public Dictionary<int, FixedAsset> Assets { get; set; } = null!;
			public Dictionary<int, FixedAssetsGroup> Groups { get; set; } = null!;
			public Dictionary<int, string> FinanceAccounts { get; set; } = null!;

			/// <summary>
			/// Book values keyed by asset id, taken as of the disposal date; a missing key is
			/// treated as zero.
			/// </summary>
			public Dictionary<int, decimal> AssetValues { get; set; } = null!;

			public Company Company { get; set; } = null!;

			public DateTime DisposalDate { get; set; }

			/// <summary>
			/// Either DisposalDate itself or the start of the next open finance period.
			/// </summary>
			public DateTime PostingDate { get; set; }
		}
	}
}
