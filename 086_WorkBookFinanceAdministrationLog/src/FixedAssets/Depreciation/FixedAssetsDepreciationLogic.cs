/*
 * Depreciates a company's fixed assets up to a chosen month and answers queries about which assets
 * are due. Each public method first checks that fixed assets are enabled and that the caller has
 * finance access. DepreciateAssets also validates the finance settings, then loads everything it
 * needs into one DepreciationContext before starting the transaction. Inside the transaction, each
 * asset's operation history is replayed to compute one expense per overdue period. Each period
 * gets a recorded operation and, when positive, a pair of postings in a shared journal, and the
 * asset's running totals are then patched. The journal is posted, and a notification is sent, only
 * when it holds entries.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;

public class FixedAssetsDepreciationLogic
{
	private readonly IFixedAssetRepository _assetRepository;
	private readonly IFixedAssetsGroupRepository _assetGroupRepository;
	private readonly ISettingsAccessChecker _settingsAccessChecker;
	private readonly IObjectPatcher _objectPatcher;
	private readonly IDbConnector _dbConnector;
	private readonly IFixedAssetsJournalFactory _fixedAssetsJournalFactory;
	private readonly ICompanyQuerier _companyProvider;
	private readonly IFinanceSettingsValidator _financeSettingsValidator;
	private readonly IFinanceAccountRepository _financeAccountRepository;
	private readonly INotifier _notifier;
	private readonly IFixedAssetOperationLogic _fixedAssetOperationLogic;
	private readonly FixedAssetEnabledValidator _fixedAssetEnabledValidator;
	
	public FixedAssetsDepreciationLogic(IFixedAssetRepository assetRepository,	IFixedAssetsGroupRepository assetGroupRepository, ISettingsAccessChecker settingsAccessChecker, 
		IObjectPatcher objectPatcher, IDbConnector dbConnector, IFixedAssetsJournalFactory fixedAssetsJournalFactory, ICompanyQuerier companyProvider, IFinanceSettingsValidator financeSettingsValidator, 
		IFinanceAccountRepository financeAccountRepository, INotifier notifier, IFixedAssetOperationLogic fixedAssetOperationLogic, 
		FixedAssetEnabledValidator fixedAssetEnabledValidator)
	{
		_assetRepository = assetRepository;
		_settingsAccessChecker = settingsAccessChecker;
		_assetGroupRepository = assetGroupRepository;
		_objectPatcher = objectPatcher;
		_dbConnector = dbConnector;
		_fixedAssetsJournalFactory = fixedAssetsJournalFactory;
		_companyProvider = companyProvider;
		_financeSettingsValidator = financeSettingsValidator;
		_financeAccountRepository = financeAccountRepository;
		_notifier = notifier;
		_fixedAssetOperationLogic = fixedAssetOperationLogic;
		_fixedAssetEnabledValidator = fixedAssetEnabledValidator;
	}
	
	/// <summary>
	/// The checks run before any repository read, so a company without the feature or without
	/// access fails before data is loaded; an omitted filter reaches the repository as null.
	/// </summary>
	public async Task<List<FixedAssetVisualization>> GetAssetsForDepreciation(int companyId, int year, int month, FixedAssetsFilterCriteria filterCriteria = null!)
	{
		CheckFixedAssetsEnabled(companyId);
		await CheckAccessToFinance(companyId);
		
		var assets = await _assetRepository.GetAssetsForDepreciation(companyId, year, month, filterCriteria);
		
		return await _assetRepository.GetAssetsVisualization(companyId, assets);
	}

	/// <summary>
	/// Runs the same checks and takes the same filter as GetAssetsForDepreciation, so a count and
	/// its matching list use one set of criteria.
	/// </summary>
	public async Task<int> GetAssetsForDepreciationCount(int companyId, int year, int month, FixedAssetsFilterCriteria filterCriteria = null!)
	{
		CheckFixedAssetsEnabled(companyId);
		await CheckAccessToFinance(companyId);

		return await _assetRepository.GetAssetsForDepreciationCount(companyId, year, month, filterCriteria);
	}

	public async Task<bool> CanAssetBeDepreciated(int companyId, int assetId, int year, int month)
	{
		CheckFixedAssetsEnabled(companyId);
		await CheckAccessToFinance(companyId);
		
		return await _assetRepository.CanAssetBeDepreciated(companyId, assetId, year, month);
	}

	private Task CheckAccessToFinance(int companyId)
		=> _settingsAccessChecker.CheckAccessToFinance(companyId, true);

	private void CheckFixedAssetsEnabled(int companyId)
	{
		_fixedAssetEnabledValidator.CheckFixedAssetsEnabled(companyId);
	}

	/// <summary>
	/// Every check and all reads happen in CreateDepreciationContext before the transaction starts,
	/// so a validation failure throws before any operation is inserted.
	/// </summary>
	public async Task DepreciateAssets(int companyId, List<int> assetIds, int year, int month)
	{
		CheckFixedAssetsEnabled(companyId);
		await CheckAccessToFinance(companyId);
		await ValidateFinanceSettings(companyId);
		
		var depreciationContext = await CreateDepreciationContext(companyId, assetIds, year, month);
		
		await _dbConnector.CreateTransactionAsync(async () =>
		{
			// A single journal collects entries from every asset in this call and is posted once
			// at the end.
			var journal = _fixedAssetsJournalFactory.CreateFixedAssetsJournal(depreciationContext.Company, depreciationContext.DepreciationDate);
			
			// Assets are processed in the order of assetIds, looked up in the context's dictionary
			// rather than in the repository's return order.
			foreach (var asset in assetIds.Select(x => depreciationContext.Assets[x]))
			{
				await DepreciateAsset(asset, journal, depreciationContext);
			}
			
			// Operations and asset patches are written even when every expense was zero, but an
			// empty journal is neither posted nor followed by a notification.
			if (!journal.IsEmpty)
			{
				await journal.PostJournal();
				
				// The notification lists every requested asset id, including assets that had
				// nothing due.
				SendNotifications(assetIds, depreciationContext.Company.Id);
			}
		});
	}

	private async Task<DepreciationContext> CreateDepreciationContext(int companyId, List<int> assetIds, int year, int month)
	{
		// The posting date is midnight local time on the last day of the month, so month 2 of a
		// leap year gives day 29; an out-of-range month makes DaysInMonth throw.
		var depreciationDate = new DateTime(year, month, DateTime.DaysInMonth(year, month), 0, 0, 0, DateTimeKind.Local);

		var assets = await _assetRepository.GetByIds(assetIds);
		FixedAssetsDepreciationValidator.ValidateAssets(companyId, assetIds, assets);
		FixedAssetsValidator.EnsureAssetsPurchaseDateIsBeforeOrEqualToOperationDate(assets, depreciationDate);
		
		// Groups are fetched by the group id of each loaded asset, after the assets themselves
		// have passed validation.
		var assetGroups = await  _assetGroupRepository.Get(assets.Select(x => x.AssetGroupId).ToList());
		var assetGroupMap = assetGroups.ToDictionary(x => x.Id);
		FixedAssetsDepreciationValidator.ValidateAssetGroups(assets, assetGroupMap);
		
		var company = await _companyProvider.GetCompany(companyId);

		// Both maps read the Value of nullable account ids, so a group without an expense or
		// accumulated depreciation account throws InvalidOperationException while they are built.
		var assetToDeprAccountMap = CreateAssetToDepreciationAccountMap(assets, assetGroups);
  		var assetToAccDeprAccountMap = CreateAssetToAccumulatedDepreciationAccountMap(assets, assetGroups);
  		
		// Union removes duplicate account ids, so each finance account is fetched once even when
		// several groups, or both roles, share it.
		var financeAccountMap = await CreateFinanceAccountMapAsync(assetGroups.Select(x => x.DepreciationExpenseAccountId!.Value).Union(assetGroups.Select(x => x.AccumulatedDepreciationAccountId!.Value)));

		// Operations are keyed by asset id; DepreciateAsset indexes this dictionary for every
		// asset, so each asset needs an entry.
		var operations = await _fixedAssetOperationLogic.GetByAssetIds(assetIds);

		return new DepreciationContext(depreciationDate, assets.ToDictionary(x => x.Id), assetGroupMap, company, operations, assetToDeprAccountMap, assetToAccDeprAccountMap, financeAccountMap);
	}

	private async Task DepreciateAsset(FixedAsset asset, ILazyFixedAssetsJournal journal, DepreciationContext depreciationContext)
	{
		// The history is rebuilt from stored operations, and the target period counts periods from
		// the asset's first depreciation date up to the month-end date.
		var history = FixedAssetHistory.From(depreciationContext.Operations[asset.Id]);
		var targetPeriod = DepreciationHelpers.GetDepreciationPeriodNumber(asset.FirstDepreciationDate!.Value, depreciationContext.DepreciationDate);
		var newPostings = new List<FixedAssetPostingWriteModel>();
		var depreciated = false;

		// The loop catches up on every overdue period: with next period 3 and target 5 it runs for
		// periods 3, 4 and 5. Each expense is computed from the history extended by the previous
		// pass.
		while (ShouldDepreciationContinue(history, targetPeriod))
		{
			var expense = DepreciationExpenseCalculator.CalculateNextDepreciationExpense(history);
			var postingDate = DepreciationHelpers.GetDepreciationDate(asset.FirstDepreciationDate.Value, expense.Period);
			
			var assetGroup = depreciationContext.AssetGroupMap[asset.AssetGroupId];
			// An operation is inserted for every period, even with a zero amount, so the history
			// advances; its Id links the postings to it.
			var fixedAssetOperation = await _fixedAssetOperationLogic.InsertDepreciation(asset.Id, postingDate, expense.Amount, assetGroup.DepreciationMethod, assetGroup.UsefulLifeMonths, assetGroup.DepreciationPercentage, expense.Period, depreciationContext.Company.Id, depreciationContext.Company.CurrencyID);
			
			if (expense.Amount > 0)
			{
				newPostings.AddRange(CreatePostings(asset, expense, depreciationContext, fixedAssetOperation, postingDate));
			}
			
			history.Add(fixedAssetOperation);
			depreciated = true;
		}

		// Assets with no due period are neither given journal entries nor patched.
		if (depreciated)
		{
			await journal.AddEntries(newPostings);
			await UpdateAsset(asset, history);
		}
	}

	/// <summary>
	/// The two entries balance: an expense of 100 gives +100 on the group's depreciation expense
	/// account and -100 on its accumulated depreciation account, both tied to the same operation.
	/// </summary>
	private List<FixedAssetPostingWriteModel> CreatePostings(FixedAsset asset, DepreciationExpense expense, DepreciationContext depreciationContext, FixedAssetOperation fixedAssetOperation, DateTime postingDate)
	{
		return
		[
			CreateEntry(asset.Id, postingDate, expense.Amount,
				depreciationContext.AssetToDeprAccountMap[asset.Id],
				depreciationContext.FinanceAccountMap[depreciationContext.AssetToDeprAccountMap[asset.Id]].AccountNumber,
				RefSubType.BalanceAdjustForDepreciation, fixedAssetOperation.Id),

			CreateEntry(asset.Id, postingDate, -expense.Amount,
				depreciationContext.AssetToAccDeprAccountMap[asset.Id],
				depreciationContext.FinanceAccountMap[depreciationContext.AssetToAccDeprAccountMap[asset.Id]].AccountNumber,
				RefSubType.AccumulatedDepreciation, fixedAssetOperation.Id)
		];
	}

	/// <summary>
	/// The next depreciation date is null when the history reports no next period; otherwise it is
	/// derived from the first depreciation date and that period number.
	/// </summary>
	private async Task UpdateAsset(FixedAsset asset, FixedAssetHistory depreciationData)
	{
		var depreciationsLeft = depreciationData.DepreciationsLeft;
		DateTime? nextDepreciationDate = depreciationData.NextDepreciationPeriod == null ? null : DepreciationHelpers.GetDepreciationDate(asset.FirstDepreciationDate!.Value, depreciationData.NextDepreciationPeriod.Value);
		var currentBookValue = depreciationData.CurrentBookValue;
		var accumulatedDepreciation = depreciationData.AccumulatedDepreciation;
		
		await Patch(asset.Id, nextDepreciationDate, depreciationsLeft, currentBookValue, accumulatedDepreciation);
	}

	/// <summary>
	/// ReferenceId repeats the asset id, so the posting points back to the asset under
	/// RefType.FixedAsset.
	/// </summary>
	private FixedAssetPostingWriteModel CreateEntry(int fixedAssetId, DateTime postingDate, decimal amount, int accountId, string accountNumber, RefSubType refSubType, int operationId)
	{
		return new FixedAssetPostingWriteModel
		{
			PostDate = postingDate,
			FinanceAccountId = accountId,
			FinanceAccountNumber = accountNumber,
			FixedAssetId = fixedAssetId,
			Amount = amount,
			ReferenceType = RefType.FixedAsset,
			ReferenceSubType = refSubType,
			ReferenceId = fixedAssetId,
			OperationId = operationId
		};
	}

	/// <summary>
	/// Only the id and the four depreciation fields are set in the patch. The patched state is
	/// validated before Execute writes it, so an invalid result throws without saving.
	/// </summary>
	private async Task<FixedAsset> Patch(int assetId, DateTime? nextDepreciationDate, int? depreciationsLeft, decimal currentBookValue, decimal accumulatedDepreciation)
	{
		var patchModel = new ObjectPatchBuilder<FixedAsset>()
			.With(x => x.Id, assetId)
			.With(x => x.NextDepreciationDate, nextDepreciationDate)
			.With(x => x.DepreciationsLeft, depreciationsLeft)
			.With(x => x.CurrentBookValue, currentBookValue)
			.With(x => x.AccumulatedDepreciation, accumulatedDepreciation)
			.Build();
		
		var patch = await _objectPatcher.PatchObjectAsync<FixedAsset>(patchModel);
		
		FixedAssetValidator.ValidateAsset(patch.Current);
		
		return await patch.Execute(true);
	}

	private Task ValidateFinanceSettings(int companyId)
		=> _financeSettingsValidator.ValidateFinanceSettings(companyId);
	
	/// <summary>
	/// Lookup by AssetGroupId throws KeyNotFoundException if an asset's group is missing from the
	/// list.
	/// </summary>
	private Dictionary<int, int> CreateAssetToDepreciationAccountMap(IEnumerable<FixedAsset> assets, List<FixedAssetsGroup> groups)
	{
		var groupToAccMap = groups.ToDictionary(g => g.Id, g => g.DepreciationExpenseAccountId!.Value);

		return assets.ToDictionary(asset => asset.Id, asset => groupToAccMap[asset.AssetGroupId]);
	}
	
	private Dictionary<int, int> CreateAssetToAccumulatedDepreciationAccountMap(IEnumerable<FixedAsset> assets, List<FixedAssetsGroup> groups)
	{
		var groupToAccMap = groups.ToDictionary(g => g.Id, g => g.AccumulatedDepreciationAccountId!.Value);

		return assets.ToDictionary(asset => asset.Id, asset => groupToAccMap[asset.AssetGroupId]);
	}

	/// <summary>
	/// Keyed by account id so that CreatePostings can read the account number for each mapped
	/// account id.
	/// </summary>
	private async Task<Dictionary<int, FinanceAccountModel>> CreateFinanceAccountMapAsync(IEnumerable<int> accountIds)
		=> (await _financeAccountRepository.GetByIds(accountIds)).ToDictionary(x => x.Id);
	
	private void SendNotifications(List<int> assetIds, int companyId)
	{
		var notification = new FixedAssetsUpdatedNotification(assetIds, companyId, FixedAssetNotificationType.CreateAndUpdate);
		
		// The notification is passed to SendToChannel without being awaited.
		_notifier.SendToChannel(notification);
	}

	/// <summary>
	/// Stops once the history has no next period or that period passes the target.
	/// </summary>
	public bool ShouldDepreciationContinue(FixedAssetHistory history, int targetPeriod)
		=> history.NextDepreciationPeriod <= targetPeriod && history.NextDepreciationPeriod != null;

	/// <summary>
	/// Holds everything loaded once per DepreciateAssets call, so the per-asset loop only reads
	/// from dictionaries and does not query groups, accounts or the company again.
	/// </summary>
	private sealed record DepreciationContext(
		DateTime DepreciationDate,
		Dictionary<int, FixedAsset> Assets,
		Dictionary<int, FixedAssetsGroup> AssetGroupMap,
		Company Company,
		Dictionary<int, List<FixedAssetOperation>> Operations,
		Dictionary<int, int> AssetToDeprAccountMap,
		Dictionary<int, int> AssetToAccDeprAccountMap,
		Dictionary<int, FinanceAccountModel> FinanceAccountMap
	);
}
