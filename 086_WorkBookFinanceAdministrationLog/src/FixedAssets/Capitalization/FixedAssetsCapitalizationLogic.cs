/*
 * Turns postings waiting in a company's fixed-assets suspense account into capitalization
 * operations on fixed assets. It can report which assets may be capitalized, list the waiting
 * postings, preview an allocation and perform a capitalization. Each public entry point except
 * HasAssetsTransactions first checks that fixed assets are enabled and that the caller may access
 * finance. The capitalization path orders the chosen transactions, loads and validates assets,
 * postings and groups, and builds a history per asset. It then allocates amounts to new operations
 * and checks each asset's cost stays positive. Inside one database transaction it persists the
 * operations, posts a journal from the suspense account to each group's asset account, and patches
 * each asset's values before sending a change notification.
 */
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FinanceAccount;
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Logic.CompanyBasicFinanceSettings;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Static.Date;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Capitalization
{
	public class FixedAssetsCapitalizationLogic
	{
		private readonly IFixedAssetRepository _assetRepository;
		private readonly IFixedAssetOperationLogic _assetOperationLogic;
		private readonly IFixedAssetsGroupRepository _assetGroupRepository;
		private readonly ISettingsAccessChecker _settingsAccessChecker;
		private readonly INotifier _notifier;
		private readonly ICompanyBasicFinanceSettingsLogic _companyBasicFinanceSettingsLogic;
		/// <summary>
		/// Built in the constructor from the asset repository rather than injected; it validates
		/// inputs and calculates the earliest allowed capitalization date.
		/// </summary>
		private readonly FixedAssetsCapitalizationValidator _capitalizationValidator;
		private readonly IDbConnector _dbConnector;
		private readonly IFinanceAccountRepository _financeAccountRepository;
		private readonly IObjectPatcher _objectPatcher;
		private readonly IFixedAssetsJournalFactory _fixedAssetsJournalFactory;
		private readonly ICompanyQuerier _companyProvider;
		private readonly IFinanceSettingsValidator _financeSettingsValidator;
		private readonly WorkBook.RestEngine.Shared.ServiceTools.IMessageProvider _messageProvider;
		private readonly FixedAssetEnabledValidator _fixedAssetEnabledValidator;

		public FixedAssetsCapitalizationLogic(
			IFixedAssetRepository assetRepository,
			IFixedAssetsGroupRepository assetGroupRepository,
			ISettingsAccessChecker settingsAccessChecker,
			INotifier notifier,
			ICompanyBasicFinanceSettingsLogic companyBasicFinanceSettingsLogic,
			IDbConnector dbConnector,
			IFinanceAccountRepository financeAccountRepository,
			IObjectPatcher objectPatcher,
			IFixedAssetsJournalFactory fixedAssetsJournalFactory,
			ICompanyQuerier companyProvider,
			IFinanceSettingsValidator financeSettingsValidator,
			IFixedAssetOperationLogic assetOperationLogic,
			WorkBook.RestEngine.Shared.ServiceTools.IMessageProvider messageProvider,
			FixedAssetEnabledValidator fixedAssetEnabledValidator)
		{
			_assetRepository = assetRepository;
			_assetOperationLogic = assetOperationLogic;
			_assetGroupRepository = assetGroupRepository;
			_settingsAccessChecker = settingsAccessChecker;
			_notifier = notifier;
			_companyBasicFinanceSettingsLogic = companyBasicFinanceSettingsLogic;
			_capitalizationValidator = new FixedAssetsCapitalizationValidator(assetRepository);
			_dbConnector = dbConnector;
			_assetGroupRepository = assetGroupRepository;
			_financeAccountRepository = financeAccountRepository;
			_objectPatcher = objectPatcher;
			_fixedAssetsJournalFactory = fixedAssetsJournalFactory;
			_companyProvider = companyProvider;
			_financeSettingsValidator = financeSettingsValidator;
			_messageProvider = messageProvider;
			_fixedAssetEnabledValidator = fixedAssetEnabledValidator;
		}

		/// <summary>
		/// The true flag is passed on unchanged to the settings access checker.
		/// </summary>
		private Task CheckAccessToFinance(int companyId)
		{
			return _settingsAccessChecker.CheckAccessToFinance(companyId, true);
		}
		
		private void CheckFixedAssetsEnabled(int companyId) {
			_fixedAssetEnabledValidator.CheckFixedAssetsEnabled(companyId);
		}

		/// <summary>
		/// An asset is eligible when the validator returned no exception for its id. The
		/// exception's translated text becomes the Reason, otherwise Reason is null. Requested ids
		/// the repository does not return are absent from the response.
		/// </summary>
		public async Task<FixedAssetsForCapitalizationResponse> GetAssetsForCapitalization(int companyId, List<int> assetIds)
		{
			CheckFixedAssetsEnabled(companyId);
			await CheckAccessToFinance(companyId);
			var assets = (await _assetRepository.GetByIds(assetIds)).ToDictionary(x => x.Id);
			var eligibility = _capitalizationValidator.GetAssetCapitalizationEligibility(companyId, assets.Values);
			
			return new FixedAssetsForCapitalizationResponse
			{
				Assets = assets.Values.Select(a => new FixedAssetCapitalizationEligibility
				{
					AssetId = a.Id,
					CanCapitalize = !eligibility.ContainsKey(a.Id),
					Reason = eligibility.ContainsKey(a.Id) ? GetMessage(eligibility[a.Id]) : null
				}).ToList()
			};
		}

		/// <summary>
		/// The text is read from the exception after it is passed to Translate, so Translate must
		/// run first.
		/// </summary>
		private string GetMessage(WorkBookMessageException capitalizatonException)
		{
			_messageProvider.Translate(capitalizatonException);
			return capitalizatonException.MessageText;
		}

		/// <summary>
		/// Creditor invoice line ids are gathered so their invoice details are fetched in a single
		/// batch, and the lookup is skipped when there are none. Each posting is returned with the
		/// company currency. Only creditor invoice postings whose line was found carry an invoice
		/// id and description; all other postings get nulls.
		/// </summary>
		public async Task<List<FinancePostingWithCurrency>> GetTransactionsForAssetCapitalization(int companyId)
		{
			CheckFixedAssetsEnabled(companyId);
			await CheckAccessToFinance(companyId);
			var suspenseAccountId = await GetSuspenseAccountId(companyId);
			var companyCurrency = await _assetRepository.GetCompanyCurrency(companyId);
			var transactions = await _assetRepository.GetTransactionsForAssetCapitalization(companyId, suspenseAccountId);

			var creditorInvoiceLineIds = transactions
				.Where(x => x.ReferenceType == (int)RefType.CreditorInvoice)
				.Select(x => x.ReferenceId)
				.ToList();

			var creditorInvoiceLineDetails = creditorInvoiceLineIds.Count != 0
				? await _assetRepository.GetCreditorInvoiceDetailsByLineIds(creditorInvoiceLineIds)
				: new Dictionary<int, FixedAssetRepository.CreditorInvoiceLineToInvoice>();

			return transactions
				.Select(x =>
				{
					var invoice = GetCreditorInvoiceDetailsForTransaction(x, creditorInvoiceLineDetails);
					return new FinancePostingWithCurrency(x, companyCurrency, invoice?.CreditorInvoiceId, invoice?.Description);
				})
				.ToList();
		}

		/// <summary>
		/// Voucher postings and creditor invoice lines with no details both yield null, so callers
		/// use null-conditional access.
		/// </summary>
		private static FixedAssetRepository.CreditorInvoiceLineToInvoice GetCreditorInvoiceDetailsForTransaction(FinancePosting x,
			Dictionary<int, FixedAssetRepository.CreditorInvoiceLineToInvoice>
				creditorInvoiceLineDetails)
		{
			return x.ReferenceType == (int)RefType.CreditorInvoice && creditorInvoiceLineDetails.TryGetValue(x.ReferenceId,
				out var details)
				? details
				: null;
		}

		/// <summary>
		/// CreditorVoucherId holds the creditor invoice id looked up for the posting's line.
		/// </summary>
		public record FinancePostingWithCurrency(FinancePosting FinPosting, CurrencyModel Currency, int? CreditorVoucherId, string Description);

		/// <summary>
		/// Skips the enabled and access checks. A message exception for a suspense account that is
		/// not set yields false instead of propagating, so this works as a simple probe.
		/// </summary>
		public async Task<bool> HasAssetsTransactions(int companyId)
		{
			try
			{
				int suspenseAccountId = await GetSuspenseAccountId(companyId);
				var transactions = await _assetRepository.GetTransactionsForAssetCapitalization(companyId, suspenseAccountId);
				return transactions.Any();
			}
			catch (WorkBookMessageException ex) when (ex.MessageEnum == MessageEnum.FixedAssetsSuspenseAccountNotSetForCompany)
			{
				return false;
			}
		}

		/// <summary>
		/// A null, zero or negative id counts as not configured and throws, so callers always
		/// receive a positive account id.
		/// </summary>
		private async Task<int> GetSuspenseAccountId(int companyId)
		{
			var suspenseAccountId = (await _companyBasicFinanceSettingsLogic.GetCompanyFinanceSettings(companyId))
				.FixedAssetsSuspenseAccountId;
			if (suspenseAccountId == null || suspenseAccountId <= 0)
			{
				throw new MissingSuspenseAccountConfigurationException();
			}

			return suspenseAccountId.Value;
		}
		
		/// <summary>
		/// The steps run in a fixed order: checks, sorting, loading, validation, allocation and the
		/// positive-cost check all happen before anything is written. Persistence, journal posting
		/// and asset patching then run inside one database transaction. The notification is sent
		/// only when that action returns without throwing.
		/// </summary>
		public async Task<List<FixedAssetOperation>> CapitalizeAssets(CapitalizationInput input)
		{
			CheckFixedAssetsEnabled(input.CompanyId);
			await CheckAccessToFinance(input.CompanyId);
			await ValidateFinanceSettings(input.CompanyId);

			// Sorting happens before transaction ids are taken, so the id list, validation and
			// allocation all see non-negative amounts before negative ones.
			input = input with
			{
				Transactions = OrderTransactionsPositivesFirst(input.Transactions)
			};

			var suspenseAccountId = await GetSuspenseAccountId(input.CompanyId);
			var transactionIds = input.Transactions.Select(x => x.Id).ToList();
			var assetMap = await CreateAssetMap(input.AssetIds);
			var transactionMap = await CreateTransactionMap(transactionIds);

			await _capitalizationValidator.Validate(input, assetMap, transactionMap, suspenseAccountId,
				input.CapitalizationDate);

			var groups = await _assetGroupRepository.Get(assetMap.Values.Select(x => x.AssetGroupId).ToList());
			await _capitalizationValidator.ValidateGroups(groups);

			// Histories are built from operations already stored, before the new ones exist, so
			// the positive-cost check sees the existing cost plus the proposed operations.
			var histories = await BuildHistories(input.AssetIds);
			var newOperations = CalculateNewCapitalizations(input.AssetIds, input.Transactions, input.CapitalizationDate);
			FixedAssetsCapitalizationValidator.CheckResultingAssetCostRemainsPositive(newOperations, histories);

			await CreateTransactionAsync(() => PerformCapitalization(input.CompanyId, input.CapitalizationDate, input.FirstDepreciationDate,
				newOperations, histories, assetMap, groups, transactionMap, suspenseAccountId));

			SendNotification(newOperations, input.CompanyId);
			return newOperations;
		}

		/// <summary>
		/// Each affected asset id is listed once, even when several operations target the same
		/// asset.
		/// </summary>
		private void SendNotification(List<FixedAssetOperation> operations, int companyId)
		{
			_notifier.SendToChannel(new FixedAssetsUpdatedNotification(operations.Select(x => x.FixedAssetId).Distinct().ToList(),
				companyId
			));
		}

		private Task ValidateFinanceSettings(int companyId)
		{
			return _financeSettingsValidator.ValidateFinanceSettings(companyId);
		}

		private async Task<Dictionary<int, FixedAsset>> CreateAssetMap(List<int> assetIds)
		{
			return (await _assetRepository.GetByIds(assetIds)).ToDictionary(x => x.Id);
		}

		private async Task<Dictionary<int, FinanceAccountModel>> CreateFinanceAccountMapAsync(IEnumerable<int> accountIds)
		{
			var financeAccounts = (await _financeAccountRepository.GetByIds(accountIds)).ToDictionary(x => x.Id);
			return financeAccounts;
		}

		/// <summary>
		/// Maps each asset to its group's asset account. A group with a null AssetAccountId,
		/// duplicate group ids or an asset whose group is not in the list make this throw.
		/// </summary>
		private Dictionary<int, int> CreateAssetToAssetAccountMap(
			IEnumerable<FixedAsset> assets, List<FixedAssetsGroup> groups)
		{
			var groupToAccMap = groups.ToDictionary(g => g.Id, g => g.AssetAccountId.Value);
			return assets.ToDictionary(asset => asset.Id, asset => groupToAccMap[asset.AssetGroupId]);
		}

		/// <summary>
		/// The key is the posting id, which matches the Id of each input Transaction record.
		/// </summary>
		private async Task<Dictionary<int, FixedAssetPostingOperation>> CreateTransactionMap(
			List<int> transactionIds)
		{
			return (await _assetRepository.RetrieveTransactions(transactionIds)).ToDictionary(
				x => x.Id,
				x => x
			);
		}

		/// <summary>
		/// Works like CapitalizeAssets without persisting anything. The capitalization date is not
		/// supplied by the caller; the new operations are dated at the earliest allowed date, which
		/// is also returned. The result lists the active existing capitalizations first, followed
		/// by the proposed ones.
		/// </summary>
		public async Task<CapitalizationPreview> PreviewCapitalizeAssets(CapitalizationPreviewInput input)
		{
			CheckFixedAssetsEnabled(input.CompanyId);
			await CheckAccessToFinance(input.CompanyId);
			await ValidateFinanceSettings(input.CompanyId);

			input = input with
			{
				Transactions = OrderTransactionsPositivesFirst(input.Transactions)
			};

			var transactionIds = input.Transactions.Select(x => x.Id).ToList();
			var transactionMap = await CreateTransactionMap(transactionIds);
			var assetMap = await CreateAssetMap(input.AssetIds);

			await _capitalizationValidator.ValidatePreview(input, assetMap, transactionMap);

			var histories = await BuildHistories(input.AssetIds);
			// Adds postings of earlier capitalizations to transactionMap, so the earliest-date
			// calculation can look up every transaction in dateSources.
			await LoadOldTransactionPostings(histories, transactionMap);
			var existingOperations = ExtractCapitalizations(histories);

			// Combines the transactions of existing active capitalizations with the new ones, so
			// the earliest date takes all of them into account.
			var dateSources = new List<int>();
			dateSources.AddRange(existingOperations.Select(o => o.RelatedTransactionId.Value));
			dateSources.AddRange(input.Transactions.Select(t => t.Id));

			var earliestDate = await _capitalizationValidator.CalculateEarliestAllowedCapitalizationDate(input.CompanyId,
				dateSources,
				transactionMap, histories, assetMap.Values);

			var newOperations = CalculateNewCapitalizations(input.AssetIds, input.Transactions, earliestDate);
			FixedAssetsCapitalizationValidator.CheckResultingAssetCostRemainsPositive(newOperations, histories);

			// Only in preview, the first depreciation date is set to the last day of the month of
			// each operation's date. For example, an operation dated 10 March gets 31 March.
			AddDefaultDepreciationDatesForPreview(newOperations);
			// Changes only the in-memory histories; nothing is saved.
			AddNewCapitalizationOperationsToHistories(newOperations, histories);

			var allOperations = existingOperations.Concat(newOperations).ToList();

			return new CapitalizationPreview(
				allOperations,
				earliestDate
			);
		}

		private static void AddDefaultDepreciationDatesForPreview(List<FixedAssetOperation> newOperations)
		{
			foreach (var op in newOperations)
			{
				op.FirstDepreciationDate = op.OperationDate.GetLastDayOfMonth();
			}
		}

		/// <summary>
		/// Every requested asset gets a history, and assets with no stored operations get an empty
		/// one. The later indexing in AddNewCapitalizationOperationsToHistories and UpdateAssets
		/// relies on this.
		/// </summary>
		private async Task<Dictionary<int, FixedAssetHistory>> BuildHistories(
			List<int> assetIds)
		{
			var operationsMap = await _assetOperationLogic.GetByAssetIds(assetIds);

			var histories = new Dictionary<int, FixedAssetHistory>();
			foreach (var assetId in assetIds)
			{
				operationsMap.TryGetValue(assetId, out var ops);
				histories[assetId] = FixedAssetHistory.From(ops ?? new List<FixedAssetOperation>());
			}

			return histories;
		}

		/// <summary>
		/// Each operation's FixedAssetId must be one of the history keys, or the indexer throws.
		/// </summary>
		private void AddNewCapitalizationOperationsToHistories(List<FixedAssetOperation> newOperations,
			Dictionary<int, FixedAssetHistory> histories)
		{
			foreach (var operation in newOperations)
			{
				histories[operation.FixedAssetId].Add(operation);
			}
		}

		/// <summary>
		/// Only capitalizations that have a related transaction are considered. Ids are taken once,
		/// ids already in the map are skipped, and the repository is called only if any remain. The
		/// map passed in is changed in place.
		/// </summary>
		private async Task LoadOldTransactionPostings(Dictionary<int, FixedAssetHistory> histories,
			Dictionary<int, FixedAssetPostingOperation> transactionMap)
		{
			var otherTransactionIds = histories.Values
				.SelectMany(h => h.Operations
					.Where(o => o.OperationType == FixedAssetOperationType.FixedAssetCapitalization && o.RelatedTransactionId.HasValue)
					.Select(o => o.RelatedTransactionId.Value))
				.Distinct()
				.Where(id => !transactionMap.ContainsKey(id))
				.ToList();

			if (otherTransactionIds.Count > 0)
			{
				foreach (var t in await _assetRepository.RetrieveTransactions(otherTransactionIds))
				{
					transactionMap[t.Id] = t;
				}
			}
		}

		/// <summary>
		/// An undo operation points to the capitalization it reverses through RelatedOperationId.
		/// Capitalizations whose ids appear in that set are excluded, so only active
		/// capitalizations remain.
		/// </summary>
		private static List<FixedAssetOperation> ExtractCapitalizations(
			Dictionary<int, FixedAssetHistory> histories)
		{
			var undoneOperationIds = histories.Values
				.SelectMany(h => h.Operations)
				.Where(o => o.OperationType == FixedAssetOperationType.UndoFixedAssetCapitalization &&
				                 o.RelatedOperationId.HasValue)
				.Select(o => o.RelatedOperationId.Value)
				.ToWBHashSet();

			return histories.Values
				.SelectMany(h => h.Operations
					.Where(o => o.OperationType == FixedAssetOperationType.FixedAssetCapitalization && 
					                 !undoneOperationIds.Contains(o.Id)))
				.ToList();
		}

		/// <summary>
		/// OrderBy on a boolean puts false first, so zero and positive amounts come before
		/// negatives. Ordering is stable, so input order is kept inside each group. For example,
		/// -5, 10, -2, 3 becomes 10, 3, -5, -2.
		/// </summary>
		private static List<Transaction> OrderTransactionsPositivesFirst(List<Transaction> transactions)
		{
			return transactions.OrderBy(t => t.Amount < 0).ToList();
		}

		/// <summary>
		/// With one asset, each transaction becomes its own operation for that asset. With several
		/// assets, exactly one transaction is allowed and it is split among them; any other count
		/// throws.
		/// </summary>
		private static List<FixedAssetOperation> CalculateNewCapitalizations(List<int> assetIds, List<Transaction> transactions,
			DateTime capitalizationDate)
		{
			if (assetIds.Count == 1)
			{
				return AllocateTransactionsToSingleAsset(assetIds[0], transactions, capitalizationDate);
			}

			if (transactions.Count != 1)
			{
				throw new MultipleAssetsAndTransactionsNotAllowedException();
			}

			return AllocateTransactionToMultipleAssets(assetIds, transactions[0], capitalizationDate);
		}

		/// <summary>
		/// Each operation takes the transaction's full amount, sign included, with every operation
		/// on the same date.
		/// </summary>
		private static List<FixedAssetOperation> AllocateTransactionsToSingleAsset(int assetId,
			List<Transaction> transactions, DateTime capitalizationDate)
		{
			return transactions.Select(t => new FixedAssetOperation
			{
				FixedAssetId = assetId,
				RelatedTransactionId = t.Id,
				Amount = t.Amount,
				OperationType = FixedAssetOperationType.FixedAssetCapitalization,
				OperationDate = capitalizationDate
			}).ToList();
		}

		/// <summary>
		/// Splits one transaction across the assets in cents. The last assets in the list absorb
		/// any leftover cents, so the shares add up to the total.
		/// </summary>
		private static List<FixedAssetOperation> AllocateTransactionToMultipleAssets(
			List<int> assetIds,
			Transaction transaction,
			DateTime capitalizationDate)
		{
			var count = assetIds.Count;
			var total = transaction.Amount;

			// Each asset must be able to get at least one cent. For example, 0.02 across 3 assets
			// throws.
			if (Math.Abs(total) < count * 0.01M)
			{
				throw new InsufficientAmountForMultipleAssetsCapitalizationException();
			}

			// Truncating toward zero leaves a remainder with the same sign as the total. For
			// example, 100.00 across 3 gives evenShare 33.33 and remainder 0.01. For -100.00
			// across 3 they are -33.33 and -0.01.
			var evenShare = Math.Round(total / count, 2, MidpointRounding.ToZero);
			var remainder = total - evenShare * count;

			var operations = new List<FixedAssetOperation>(count);
			for (int i = 0; i < count; i++)
			{
				operations.Add(new FixedAssetOperation
				{
					FixedAssetId = assetIds[i],
					RelatedTransactionId = transaction.Id,
					Amount = evenShare,
					OperationType = FixedAssetOperationType.FixedAssetCapitalization,
					OperationDate = capitalizationDate
				});
			}

			// Cents are added from the last asset backwards. In the 100.00 example the third asset
			// becomes 33.34. For a total with two decimals, the remainder is a whole number of
			// cents smaller than count, so one backward pass distributes it.
			int remainderSign = Math.Sign(remainder);
			while (remainder != 0M)
			{
				for (int i = count - 1; i >= 0 && remainder != 0M; i--)
				{
					operations[i].Amount += 0.01M * remainderSign;
					remainder -= 0.01M * remainderSign;
				}
			}

			return operations;
		}

		/// <summary>
		/// Runs inside the database transaction. Operations are persisted first so they carry ids,
		/// which the journal entries reference as OperationId. The persisted operations are then
		/// added to the histories, so the patched asset values include them. The journal is posted
		/// before the assets are patched.
		/// </summary>
		private async Task PerformCapitalization(int companyId, DateTime capitalizationDate,
			DateTime firstDepreciationDate,
			List<FixedAssetOperation> newOperations,
			Dictionary<int, FixedAssetHistory> histories,
			Dictionary<int, FixedAsset> assetMap,
			List<FixedAssetsGroup> groups,
			Dictionary<int, FixedAssetPostingOperation> transactionMap,
			int suspenseAccountId)
		{
			var assetToAssetAccountMap = CreateAssetToAssetAccountMap(assetMap.Values, groups);
			// Loads the account numbers needed for both sides of the journal.
			var financeAccountMap = await CreateFinanceAccountMapAsync(
				new List<int>(
					groups.Select(x => x.AssetAccountId.Value) // Add all the group asset account ids
						.Append(suspenseAccountId) // Add the suspense account id
				));

			// The company supplies both the id and the currency for the persisted operations, and
			// it is also passed to the journal factory.
			var cur = await _companyProvider.GetCompany(companyId);
			var persistedOps = await PersistOperations(newOperations, cur.Id, cur.CurrencyID, firstDepreciationDate);
			AddNewCapitalizationOperationsToHistories(persistedOps, histories);
			var journal = _fixedAssetsJournalFactory.CreateFixedAssetsJournal(cur, capitalizationDate, null);

			await CreateJournalEntriesForSuspenseAccount(suspenseAccountId, journal, capitalizationDate, persistedOps,
				transactionMap, financeAccountMap);
			await CreateJournalEntriesForAssetAccount(journal, capitalizationDate, persistedOps,
				assetToAssetAccountMap, financeAccountMap);

			await journal.PostJournal();
			await UpdateAssets(histories, firstDepreciationDate);
		}

		/// <summary>
		/// Operations are inserted one at a time and in order, so the returned list matches the
		/// input order. Each operation must have an amount and a related transaction, because both
		/// are read with Value.
		/// </summary>
		private async Task<List<FixedAssetOperation>> PersistOperations(List<FixedAssetOperation> operations, int companyId, int currencyId, DateTime firstDepreciationDate)
		{
			var persisted = new List<FixedAssetOperation>();
			
			foreach (var operation in operations)
			{
				var persistedOp = await _assetOperationLogic.InsertCapitalization(operation.FixedAssetId, operation.OperationDate, operation.Amount.Value, operation.RelatedTransactionId.Value, companyId, currencyId, firstDepreciationDate);
				persisted.Add(persistedOp);
			}

			return persisted;
		}

		/// <summary>
		/// Every asset in the histories is patched, including assets with no new operation. Each
		/// asset needs a lifespan entry, or the indexer throws.
		/// </summary>
		private async Task UpdateAssets(Dictionary<int, FixedAssetHistory> histories,
			DateTime firstDepreciationDate)
		{
			var lifeSpans = await GetAssetsLifeSpan(histories.Keys.ToList());
			
			foreach (var (assetId, history) in histories)
			{
				await Patch(assetId, firstDepreciationDate, lifeSpans[assetId],
					history.InitialBookValue, history.CurrentBookValue);
			}
		}

		private async Task<Dictionary<int, int?>> GetAssetsLifeSpan(List<int> assetIds)
		{
			return (await _assetRepository.GetLifespan(assetIds)).ToDictionary(x => x.Item1, x => x.Item2);
		}

		/// <summary>
		/// Both the first and the next depreciation date are set to the given date, and
		/// depreciations left is reset to the asset's lifespan. The patched object is validated
		/// before Execute writes it.
		/// </summary>
		private async Task<FixedAsset> Patch(int assetId, DateTime firstDepreciationDate,
			int? depreciationsLeft, decimal initialValue, decimal currentBookValue)
		{
			var patch = new ObjectPatchBuilder<FixedAsset>()
				.With(x => x.Id, assetId)
				.With(x => x.FirstDepreciationDate, firstDepreciationDate)
				.With(x => x.NextDepreciationDate, firstDepreciationDate)
				.With(x => x.DepreciationsLeft, depreciationsLeft)
				.With(x => x.InitialValue, initialValue)
				.With(x => x.CurrentBookValue, currentBookValue)
				.Build();

			var patchedObject = await _objectPatcher.PatchObjectAsync<FixedAsset>(patch);
			FixedAssetValidator.ValidateAsset(patchedObject.Current);
			return await patchedObject.Execute(true);
		}

		/// <summary>
		/// Each operation adds a posting with its own amount, keeping the sign, to its asset's
		/// group asset account, referenced to the asset itself.
		/// </summary>
		private async Task CreateJournalEntriesForAssetAccount(ILazyFixedAssetsJournal journal,
			DateTime postingDate, List<FixedAssetOperation> operations,
			Dictionary<int, int> assetToAssetAccountMap, Dictionary<int, FinanceAccountModel> financeAccountMap)
		{
			var involvedPostings = operations.Select(op => new FixedAssetPostingWriteModel()
			{
				PostDate = postingDate,
				FinanceAccountId = assetToAssetAccountMap[op.FixedAssetId],
				FinanceAccountNumber = financeAccountMap[assetToAssetAccountMap[op.FixedAssetId]].AccountNumber,
				FixedAssetId = op.FixedAssetId,
				Amount = op.Amount.Value,
				ReferenceType = RefType.FixedAsset,
				ReferenceId = op.FixedAssetId,
				ReferenceSubType = RefSubType.AssetValueAttribution,
				OperationId = op.Id
			}).ToList();

			await journal.AddEntries(involvedPostings);
		}

		/// <summary>
		/// Each operation gets a suspense entry with the opposite sign of its asset-account entry,
		/// so every pair nets to zero. For example, an operation of 500 posts -500 here and +500 to
		/// the asset account. The reference points to the original posting's source, mapped to its
		/// fixed-asset reference type.
		/// </summary>
		private Task CreateJournalEntriesForSuspenseAccount(int suspenseAccountId, ILazyFixedAssetsJournal journal,
			DateTime postingDate,
			List<FixedAssetOperation> operations,
			Dictionary<int, FixedAssetPostingOperation> transactionMap,
			Dictionary<int, FinanceAccountModel> financeAccountMap)
		{
			var involvedPostings = operations.Select(op => new FixedAssetPostingWriteModel()
			{
				PostDate = postingDate,
				FinanceAccountId = suspenseAccountId,
				FinanceAccountNumber = financeAccountMap[suspenseAccountId].AccountNumber,
				FixedAssetId = op.FixedAssetId,
				Amount = -op.Amount.Value, // Reverse the journaled amount towards suspense account
				ReferenceType = GetMatchingRefType(transactionMap[op.RelatedTransactionId.Value].ReferenceType),
				ReferenceId = transactionMap[op.RelatedTransactionId.Value].ReferenceId,
				ReferenceSubType = RefSubType.AssetValueAttribution,
				OperationId = op.Id
			}).ToList();
		
			return journal.AddEntries(involvedPostings);
		}

		/// <summary>
		/// Only vouchers and creditor invoices are supported. Any other type throws, and during
		/// capitalization that happens after the operations were persisted, inside the transaction
		/// action.
		/// </summary>
		private RefType GetMatchingRefType(RefType refType)
		{
			switch (refType)
			{
				case RefType.Voucher:
					return RefType.FixedAssetVoucher;
				case RefType.CreditorInvoice:
					return RefType.FixedAssetCreditorInvoice;
				default:
					throw new UnsupportedReferenceTypeForCapitalizationException();
			}
		}

		public record CapitalizationPreviewInput(int CompanyId,
			List<int> AssetIds, List<Transaction> Transactions);

		public record CapitalizationInput(int CompanyId, List<int> AssetIds,
			List<Transaction> Transactions, DateTime CapitalizationDate, DateTime FirstDepreciationDate);

		/// <summary>
		/// Id is the id of a posting in the suspense account; the Amount is what gets allocated.
		/// </summary>
		public record Transaction(int Id, decimal Amount);

		public record CapitalizationPreview(List<FixedAssetOperation> Operations,
			DateTime EarliestAllowedCapitalizationDate);
		
		/// <summary>
		/// All work done by the action runs within the transaction created by the database
		/// connector.
		/// </summary>
		private Task CreateTransactionAsync(Func<Task> action) => _dbConnector.CreateTransactionAsync(action);
	}
}
