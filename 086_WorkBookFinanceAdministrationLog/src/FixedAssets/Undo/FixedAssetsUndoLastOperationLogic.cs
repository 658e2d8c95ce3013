/*
 * Reverses the most recent capitalization of one or more fixed assets by posting an opposite
 * journal and rolling back the asset's stored values. The public entry method checks its input,
 * loads the assets, their operation histories and the journal entries behind each asset's latest
 * live operation, and builds one context record. Inside a single database transaction, it inserts
 * an undo operation per asset, posts negated copies of the original entries in one journal, and
 * then patches each asset from its updated history. A notification is sent only after the
 * transaction call returns.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.ServiceTools;
using System.Diagnostics;
// using WorkBook.FinanceAdministration.Logic.FixedAssets.Command; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Undo;

/// <summary>
/// Works on a batch of assets that share one company, one journal and one posting date, all taken
/// from the context built in LoadAndValidateData.
/// </summary>
public class FixedAssetsUndoLastOperationLogic(
    IFixedAssetRepository assetRepository,
    IFixedAssetOperationLogic assetOperationLogic,
    ISettingsAccessChecker settingsAccessChecker,
    INotifier notifier,
    IDbConnector dbConnector,
    IObjectPatcher objectPatcher,
    IFixedAssetsJournalFactory fixedAssetsJournalFactory,
    ICompanyQuerier companyProvider,
    IFinanceSettingsValidator financeSettingsValidator,
    IFixedAssetOperationRepository fixedAssetOperationRepository,
    FixedAssetEnabledValidator fixedAssetEnabledValidator) 
    : IFixedAssetsUndoLastOperationLogic
{
    private readonly IFixedAssetRepository _assetRepository = assetRepository;
    private readonly IFixedAssetOperationLogic _assetOperationLogic = assetOperationLogic;
    private readonly ISettingsAccessChecker _settingsAccessChecker = settingsAccessChecker;
    private readonly INotifier _notifier = notifier;
    private readonly IDbConnector _dbConnector = dbConnector;
    private readonly IObjectPatcher _objectPatcher = objectPatcher;
    private readonly IFixedAssetsJournalFactory _fixedAssetsJournalFactory = fixedAssetsJournalFactory;
    private readonly ICompanyQuerier _companyProvider = companyProvider;
    private readonly IFinanceSettingsValidator _financeSettingsValidator = financeSettingsValidator;
    private readonly IFixedAssetOperationRepository _fixedAssetOperationRepository = fixedAssetOperationRepository;
    private readonly FixedAssetEnabledValidator _fixedAssetEnabledValidator = fixedAssetEnabledValidator;
    
    /// <summary>
    /// The order matters: all validation runs before the transaction opens, so a rejected batch
    /// writes nothing, and an exception from the transaction skips the notification.
    /// </summary>
    public async Task UndoLastOperationOnFixedAssets(List<int> assetIds, DateTime postingDate)
    {
        CheckParameters(assetIds, postingDate);
        var context = await LoadAndValidateData(assetIds, postingDate);
        await UndoOperations(context);
        SendNotification(assetIds, context.Company.Id);
    }

    private async Task UndoOperations(UndoOperationContext context)
    {
        // Undo operation inserts, journal posting and asset patches share this one transaction.
        await _dbConnector.CreateTransactionAsync(async () =>
        {
            var journalEntries = await CreateJournalEntries(context);
            // With no entries, no journal is created or posted and the asset patches below are
            // skipped.
            if (journalEntries.Count == 0) return;

            var journal = _fixedAssetsJournalFactory.CreateFixedAssetsJournal(
                context.Company, 
                context.PostingDate, 
                description: null);

            await journal.AddEntries(journalEntries);
            await journal.PostJournal();
            // Runs after the undo operations were added to AssetStates in CreateJournalEntries, so
            // the patched values reflect the undo.
            await UpdateAssets(context);
        });    
    }

    private async Task<UndoOperationContext> LoadAndValidateData(List<int> assetIds, DateTime postingDate)
    {
        var assetMap = await CreateAssetMap(assetIds);
        FixedAssetsValidator.ValidateAssets(assetMap, assetIds);

        // The company of the first asset in the map drives the enabled check, access check,
        // settings check and the journal's company.
        var companyId = assetMap.Values.Select(x => x.CompanyId).First();
        
        CheckFixedAssetsEnabled(companyId);
        
        await _settingsAccessChecker.CheckAccessToFinance(companyId, true);

        await _financeSettingsValidator.ValidateFinanceSettings(companyId);

        ValidateAssetDates(assetMap, assetIds);

        // All operations of the requested assets are loaded, not just the latest, because
        // GetLastOperations needs the undo records to see what is already undone.
        var fixedAssetOperations = await _fixedAssetOperationRepository.GetByAssetIds(assetIds);
        var operationMapGroupedByFixedAssetId = fixedAssetOperations
            .GroupBy(x => x.FixedAssetId)
            .ToDictionary(g => g.Key, g => g.ToList());

        var lastOperations = GetLastOperations(operationMapGroupedByFixedAssetId);
        ValidateOperations(lastOperations);
        
        // Each asset's full operation list becomes a history object; CreateJournalEntries later
        // appends the new undo operation to it, and UpdateAssetsCapitalizationData reads its book
        // values.
        var assetStates = operationMapGroupedByFixedAssetId.ToDictionary(
            kvp => kvp.Key, 
            kvp => FixedAssetHistory.From(kvp.Value));

        // Only entries belonging to the selected last operations are fetched, then grouped by
        // operation id so each undo can copy its own originals.
        var allJournalEntries = await _fixedAssetOperationRepository
            .GetJournalEntriesForOperations(lastOperations.Select(x => x.Id).ToList());

        var journalEntriesPerOperation = allJournalEntries
            .GroupBy(x => x.FixedAssetOperationId.Value)
            .ToDictionary(g => g.Key, g => g.ToList());

        return new UndoOperationContext(
            assetMap,
            lastOperations,
            assetStates,
            journalEntriesPerOperation,
            await _companyProvider.GetCompany(companyId),
            await GetDateBasedOnFinancePeriod(postingDate, companyId));
    }

    /// <summary>
    /// Builds the reversing entries and, as a side effect, inserts one undo operation per last
    /// operation and records it in that asset's history.
    /// </summary>
    private async Task<List<FixedAssetPostingWriteModel>> CreateJournalEntries(UndoOperationContext context)
    {
        var journalEntries = new List<FixedAssetPostingWriteModel>();
        foreach (var operation in context.LastOperations)
        {
            var undoOperation = await InsertFixedAssetUndoOperation(operation);
            // AssetStates has a key for every asset in LastOperations, since both come from the
            // same grouped operation map.
            context.AssetStates[operation.FixedAssetId].Add(undoOperation);

            // Each original entry is copied with its account and references kept and its amount
            // negated, e.g. an entry of 1000 becomes -1000, so the new journal cancels it; the
            // copy is linked to the undo operation rather than the original.
            var operationJournalEntries = context.JournalEntriesPerOperation[operation.Id]
                .Select(x => new FixedAssetPostingWriteModel
                {
                    PostDate = context.PostingDate,
                    FinanceAccountNumber = x.AccountNumber,
                    FixedAssetId = x.FixedAssetId.Value,
                    Amount = -x.Amount.Value,
                    ReferenceType = (RefType)x.ReferenceType.Value,
                    ReferenceId = x.ReferenceId.Value,
                    ReferenceSubType = (RefSubType)x.ReferenceSubType.Value,
                    OperationId = undoOperation.Id
                })
                .ToList();

            journalEntries.AddRange(operationJournalEntries);
        }
        return journalEntries;
    }

    private async Task<FixedAssetOperation> InsertFixedAssetUndoOperation(
        FixedAssetOperation operation)
    {
        // ValidateOperations has already rejected any last operation that is not a capitalization,
        // so only the first arm is reached; the undo carries the original amount negated and the
        // original operation date.
        return operation.OperationType switch
        {
            FixedAssetOperationType.Capitalization =>
                    await _assetOperationLogic.InsertUndoCapitalization(
                        operation.FixedAssetId,
                        operation.Id,
                        operation.OperationDate,
                        -operation.Amount.Value,
                        operation.CompanyId,
                        operation.CurrencyId.Value),
            
            _ => throw new UnreachableException(
                "We are only supporting the capitalization undo and the operation" +
                " type was checked earlier so we should not reach this code ever")
        };
    }
    
    /// <summary>
    /// Rejects the whole batch if any asset is disposed or has a first depreciation date that
    /// differs from its next one; an asset with no first date, or equal first and next dates,
    /// passes.
    /// </summary>
    private static void ValidateAssetDates(
        Dictionary<int, FixedAsset> assetMap,
        List<int> assetIds)
    {
        var assetValues = assetMap.Values;
        if (assetValues.Any(x => x.DisposalDate.HasValue))
            throw new DisposedFixedAssetCannotBeProcessedException();

        if (assetValues.Any(x =>
            x.FirstDepreciationDate.HasValue && 
            x.FirstDepreciationDate != x.NextDepreciationDate))
            throw new DepreciatedFixedAssetCannotBeProcessedException();
    }

    /// <summary>
    /// One non-capitalization last operation in the batch stops the whole undo.
    /// </summary>
    private static void ValidateOperations(List<FixedAssetOperation> lastOperations)
    {
        var notCapitalizationOperation = lastOperations.Any(x =>
            x.OperationType != FixedAssetOperationType.Capitalization);
        if (notCapitalizationOperation)
            throw new LastOperationNotCapitalizationException();
    }


    private void CheckFixedAssetsEnabled(int companyId)
    {
        _fixedAssetEnabledValidator.CheckFixedAssetsEnabled(companyId);
    }

    private void SendNotification(List<int> assetIds, int companyId)
    {
        _notifier.SendToChannel(new FixedAssetsUpdatedNotification(
            assetIds,
            companyId,
            FixedAssetNotificationType.Conversion));
    }

    /// <summary>
    /// Keys assets by Id; ids that return no asset are simply absent from the map, which
    /// ValidateAssets then receives along with the requested ids.
    /// </summary>
    private async Task<Dictionary<int, FixedAsset>> CreateAssetMap(List<int> assetIds)
    {
        var result = (await _assetRepository.GetByIds(assetIds))
                        .ToDictionary(x => x.Id);

        return result;
    }

    /// <summary>
    /// Collects the assets whose undone operation was a capitalization; these are the only ones
    /// patched.
    /// </summary>
    private async Task UpdateAssets(UndoOperationContext context)
    {
        var assetIds = context.LastOperations
            .Where(x => x.OperationType == FixedAssetOperationType.Capitalization)
            .Select(x => x.FixedAssetId)
            .ToList();

        await UpdateAssetsCapitalizationData(assetIds, context.AssetStates);
    }

    private async Task UpdateAssetsCapitalizationData(
        List<int> assetIds, 
        Dictionary<int, FixedAssetHistory> AssetStates)
    {
        foreach (var assetId in assetIds) 
        {
            var assetState = AssetStates[assetId];
            
            // A zero initial book value after the undo means no value remains, so the
            // capitalization fields are cleared instead of recalculated.
            if(assetState.InitialBookValue == 0)
            {
                await ResetAssetCapitalizationData(assetId);
            }
            else
            {
                await UpdateAssetValues(assetId, assetState);
            }
        }
    }
    
    private async Task UpdateAssetValues(int assetId, FixedAssetHistory assetState)
    {
        // The Id entry identifies the asset to patch; the two values come from the history after
        // the undo was added.
        var changes = new ObjectPatchBuilder<FixedAsset>()
            .With(x => x.Id, assetId)
            .With(x => x.InitialValue, assetState.InitialBookValue)
            .With(x => x.CurrentBookValue, assetState.CurrentBookValue)
            .Build();

        var update = await _objectPatcher.PatchObjectAsync<FixedAsset>(changes);

        // The patched asset is validated before Execute, so an invalid result throws and no change
        // is written.
        FixedAssetValidator.ValidateAsset(update.Current);
        await update.Execute();
    }

    private async Task ResetAssetCapitalizationData(int assetId)
    {
        // Clears the depreciation dates, the count of depreciations left and both value fields in
        // one patch.
        var changes = new ObjectPatchBuilder<FixedAsset>()
            .With(x => x.Id, assetId)
            .With(x => x.FirstDepreciationDate, null)
            .With(x => x.NextDepreciationDate, null)
            .With(x => x.DepreciationsLeft, null)
            .With(x => x.InitialValue, null)
            .With(x => x.CurrentBookValue, null)
            .Build();

        var update = await _objectPatcher.PatchObjectAsync<FixedAsset>(changes);

        FixedAssetValidator.ValidateAsset(update.Current);
        await update.Execute();
    }

    /// <summary>
    /// Determines the last operation of each asset that is not an undo operation and has not been undone.
    /// Assets without such an operation are left out.
    /// </summary>
    /// <param name="operationsMap">List of all operations for each asset</param>

    private static List<FixedAssetOperation> GetLastOperations(
        Dictionary<int, List<FixedAssetOperation>> operationsMap)
    {
        if (operationsMap == null || operationsMap.Count == 0)
        {
            return new List<FixedAssetOperation>();
        }

        // Collects ids that some Undo operation points to through RelatedOperationId; these count
        // as already undone.
        var undoneOperationIds = operationsMap.Values
            .SelectMany(operations => operations)
            .Where(op => op.RelatedOperationId.HasValue && 
                        op.OperationType == FixedAssetOperationType.Undo)
            .Select(op => op.RelatedOperationId.Value)
            .ToWBHashSet();

        // Per asset, the live operation with the highest Id is taken as the last one. Example:
        // capitalization 5, capitalization 8, undo 9 related to 8 gives undone set {8}, candidates
        // {5}, result 5. An asset whose operations are all undone yields null and is dropped.
        return operationsMap.Values
            .Select(operations => operations
                .Where(op => op.OperationType != FixedAssetOperationType.Undo 
                          && !undoneOperationIds.Contains(op.Id))
                .OrderByDescending(op => op.Id)
                .FirstOrDefault())
            .Where(op => op != null)
            .ToList();
    }
    
    private async Task<DateTime> GetDateBasedOnFinancePeriod(DateTime date, int companyId)
    {
        // A date already inside an open period is returned unchanged.
        if(await _assetRepository.IsDateInOpenFinancePeriod(date, companyId)) 
            return date;

        var periodStart = await _assetRepository
            .GetStartDateOfNextOpenFinancePeriod(date, companyId);

        // No later open period means there is nowhere to post the reversal, so the undo is
        // refused.
        if (periodStart is null) 
            throw new NoOpenFinancePeriodsException();

        return periodStart.Value;
    }

    private static void CheckParameters(List<int> fixedAssetIds, DateTime postingDate)
    {
        if (fixedAssetIds == null || fixedAssetIds.Count == 0)
        {
            throw new ArgumentException("No fixed assets were passed to this method.", nameof(fixedAssetIds));
        }

        // The default DateTime value is treated as a missing date.
        if (postingDate == default)
        {
            throw new ArgumentException("Invalid date provided", nameof(postingDate));
        }
    }

    /// <summary>
    /// Created once before the transaction and passed through it; AssetStates is the only part
    /// changed afterwards, when undo operations are appended to the histories.
    /// </summary>
    private sealed record UndoOperationContext(
        Dictionary<int, FixedAsset> AssetMap,
        IReadOnlyCollection<FixedAssetOperation> LastOperations,
        Dictionary<int, FixedAssetHistory> AssetStates,
        Dictionary<int, List<FinanceJournalEntry>> JournalEntriesPerOperation,
        Company Company,
        DateTime PostingDate);
    
}
