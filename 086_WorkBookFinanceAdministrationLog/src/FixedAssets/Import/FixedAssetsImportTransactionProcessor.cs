/*
 * Turns previewed fixed-asset import rows into stored asset operations and matching journal
 * postings. CreateImportPreview pairs each capitalization or depreciation operation with a
 * transaction that moves its amount from an account named in the import row to the resolved
 * group's account, using the two account lookups built at construction. ExecuteTransactions later
 * inserts one stored operation per previewed operation for every asset. If any asset has
 * transactions, it then fills a single journal with two opposite entries per transaction, each
 * tagged with the id of its stored operation, and posts it once. Operations must be inserted
 * before entries are built, because the entries need their ids.
 */
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.ServiceModel.Static.Date;
using WorkBook.Shared.Constants;
using WorkBook.RestEngine.Shared.ServiceTools;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;

/// <summary>
/// Holds the account lookups for one import, so a single instance serves both the preview step and
/// the execution step.
/// </summary>
internal class FixedAssetsImportTransactionProcessor
{
    private readonly IFixedAssetsJournalFactory _journalFactory;
    private readonly IFixedAssetOperationLogic _operationLogic;
    private readonly ICompanyQuerier _companyQuerier;
    /// <summary>
    /// Maps an account number to its account; the preview methods use it to resolve the existing
    /// account numbers given in the import row.
    /// </summary>
    private readonly Dictionary<string, FinanceAccountModel> _accountNumberToAccountLookup;
    /// <summary>
    /// Reverse of the number lookup, keyed by account id, so a group's account id can be turned
    /// into the account number stored on a transaction.
    /// </summary>
    private readonly Dictionary<int, string> _accountIdToNumberLookup;
    private readonly IMessageProvider _messageProvider;

    public FixedAssetsImportTransactionProcessor(
        IFixedAssetsJournalFactory journalFactory,
        IFixedAssetOperationLogic operationLogic,
        ICompanyQuerier companyQuerier,
        Dictionary<string, FinanceAccountModel> accountNumberLookup,
        IMessageProvider messageProvider
    )
    {
        _journalFactory = journalFactory;
        _operationLogic = operationLogic;
        _companyQuerier = companyQuerier;
        _accountNumberToAccountLookup = accountNumberLookup;
        // ToDictionary throws if two account numbers point at accounts with the same Id. For
        // example, entries "1200" to Id 7 and "1250" to Id 9 give 7 to "1200" and 9 to "1250".
        _accountIdToNumberLookup = accountNumberLookup.ToDictionary(x => x.Value.Id, x => x.Key);
        _messageProvider = messageProvider;
    }

    /// <summary>
    /// Returns before querying the company when there are no assets, so an empty import touches no
    /// storage.
    /// </summary>
    public async Task ExecuteTransactions(int companyId, List<ProcessedAsset> processedAssets, DateTime importDate)
    {
        if (processedAssets.Count == 0)
        {
            return;
        }

        var company = await _companyQuerier.GetCompany(companyId);
        // Kept per asset so that CreateJournalEntries can find the stored operation created for
        // each transaction's RelatedOperation.
        var operationMaps = new Dictionary<ProcessedAsset, Dictionary<FixedAssetImportOperation, FixedAssetOperation>>();
        foreach (var asset in processedAssets)
        {
            // Operations are created one asset at a time and for every asset, including assets
            // that produce no journal transactions.
            operationMaps[asset] = await CreateOperations(
                asset,
                company,
                importDate,
                asset.CreatedItem.FirstDepreciationDate
            );
        }

        // Only assets with transactions need postings; if none have any, the operations stay
        // inserted and no journal is created.
        var assetsWithTransactions = processedAssets.Where(x => x.Transactions.Count > 0).ToList();
        if (assetsWithTransactions.Count == 0)
        {
            return;
        }

        // One journal is shared by all assets, and it is posted only after every asset has added
        // its entries.
        var journal = _journalFactory.CreateFixedAssetsJournal(company, importDate, null);
        foreach (var asset in assetsWithTransactions)
        {
            await CreateJournalEntries(
                asset,
                journal,
                operationMaps[asset],
                importDate
                );
        }

        await journal.PostJournal();
    }

    /// <summary>
    /// Returns a map from each previewed operation to the stored operation inserted for it; the
    /// first depreciation date is used both to date creation and capitalization and to anchor
    /// depreciation months.
    /// </summary>
    private async Task<Dictionary<FixedAssetImportOperation, FixedAssetOperation>> CreateOperations(
        ProcessedAsset asset,
        Company company,
        DateTime importDate,
        DateTime? depreciationStart
        )
    {
        var result = new Dictionary<FixedAssetImportOperation, FixedAssetOperation>();

        foreach (var operationPreview in asset.Operations)
        {
            FixedAssetOperation operation;
            switch (operationPreview.OperationType)
            {
                case FixedAssetOperationType.IMPORTED:
                    operation = await CreateCreationOperation(
                        asset.CreatedItem.Id,
                        asset.ResolvedGroup,
                        company,
                        importDate,
                        depreciationStart
                    );
                    break;
                case FixedAssetOperationType.CAPITALIZED:
                    operation = await CreateCapitalizationOperation(
                        asset.CreatedItem.Id,
                        operationPreview,
                        company,
                        importDate,
                        depreciationStart
                        );
                    break;
                // A DEPRECIATED preview requires a first depreciation date, because reading
                // depreciationStart.Value on a null value throws InvalidOperationException.
                case FixedAssetOperationType.DEPRECIATED:
                    operation = await CreateDepreciationOperation(
                        asset.CreatedItem.Id,
                        operationPreview,
                        asset.ResolvedGroup,
                        company,
                        depreciationStart.Value
                        );
                    break;
                // Any other operation type stops the whole run with an exception.
                default:
                    throw new InvalidOperationException(
                        $"Unsupported operation type: {operationPreview.OperationType}"
                    );
            }

            result[operationPreview] = operation;
        }

        return result;
    }

    /// <summary>
    /// The creation is dated at the earlier of the import date and the first depreciation date, and
    /// it copies the group's depreciation method, useful life and percentage.
    /// </summary>
    private async Task<FixedAssetOperation> CreateCreationOperation(
        int fixedAssetId,
        FixedAssetsGroup resolvedGroup,
        Company company,
        DateTime importDate,
        DateTime? depreciationStart
    )
    {
        return await _operationLogic.InsertCreation(
            fixedAssetId,
            MinDate(importDate, depreciationStart),
            resolvedGroup.DepreciationMethod,
            resolvedGroup.UsefulLifeMonths,
            resolvedGroup.DepreciationPercentage,
            company.Id
        );
    }

    private async Task<FixedAssetOperation> CreateCapitalizationOperation(
        int fixedAssetId,
        FixedAssetImportOperation transaction,
        Company company,
        DateTime importDate,
        DateTime? depreciationStart
        )
    {
        // The same earlier date is used here, so capitalization and creation line up. The last
        // argument is the final day of that date's month; for example, a depreciation start two
        // months before the import gives a period end at the end of that earlier month.
        var date = MinDate(importDate, depreciationStart);
        return await _operationLogic.InsertCapitalization(
            fixedAssetId,
            date,
            transaction.Amount.Value,
            null,
            company.Id,
            company.CurrencyID,
            date.GetLastDayOfMonth()
        );
    }

    /// <summary>
    /// Falls back to the import date when there is no depreciation start or when the start is on or
    /// after the import date. Only a strictly earlier start replaces it.
    /// </summary>
    private static DateTime MinDate(DateTime importDate, DateTime? depreciationStart)
    {
        if (depreciationStart.HasValue && depreciationStart.Value < importDate)
        {
            return depreciationStart.Value;
        }
        return importDate;
    }

    private async Task<FixedAssetOperation> CreateDepreciationOperation(
        int fixedAssetId,
        FixedAssetImportOperation operationPreview,
        FixedAssetsGroup resolvedGroup,
        Company company,
        DateTime depreciationStart
        )
    {
        // DepreciationMonth counts from 1, so month 1 stays in the start month and month 12 lands
        // eleven months later. The date is then moved to the last day of that month.
        var date = depreciationStart.AddMonths(operationPreview.DepreciationMonth.Value - 1);
        return await _operationLogic.InsertDepreciation(
            fixedAssetId,
            date.GetLastDayOfMonth(),
            operationPreview.Amount.Value,
            resolvedGroup.DepreciationMethod,
            resolvedGroup.UsefulLifeMonths,
            resolvedGroup.DepreciationPercentage,
            operationPreview.DepreciationMonth.Value,
            company.Id,
            company.CurrencyID
        );
    }

    /// <summary>
    /// Writes two entries per transaction, the to-account with the amount and the from-account with
    /// its negation, so each pair nets to zero. The indexer throws KeyNotFoundException if a
    /// RelatedOperation is not one of this asset's operations.
    /// </summary>
    private async Task CreateJournalEntries(
        ProcessedAsset asset,
        ILazyFixedAssetsJournal journal,
        Dictionary<FixedAssetImportOperation, FixedAssetOperation> operationMap,
        DateTime importDate
    )
    {
        var entries = new List<FixedAssetPostingWriteModel>();
        foreach (var transaction in asset.Transactions)
        {
            entries.Add(CreateJournalEntry(
                transaction,
                asset.CreatedItem.Id,
                operationMap[transaction.RelatedOperation].Id,
                transaction.ToAccountId,
                transaction.ToAccountNumber,
                transaction.Amount,
                importDate,
                GetToTransactionReferenceSubType(transaction),
                GetTransactionDescription(transaction)
            ));
            entries.Add(CreateJournalEntry(
                transaction,
                asset.CreatedItem.Id,
                operationMap[transaction.RelatedOperation].Id,
                transaction.FromAccountId,
                transaction.FromAccountNumber,
                -transaction.Amount,
                importDate,
                GetFromTransactionReferenceSubType(transaction),
                GetTransactionDescription(transaction)
            ));
        }

        // All of the asset's entries are handed to the journal in a single call.
        await journal.AddEntries(entries);
    }

    /// <summary>
    /// The asset id fills both FixedAssetId and ReferenceId, and the entry is tied to its stored
    /// operation through OperationId.
    /// </summary>
    private FixedAssetPostingWriteModel CreateJournalEntry(
        FixedAssetImportTransaction transaction,
        int fixedAssetId,
        int operationId,
        int accountId,
        string accountNumber,
        decimal amount,
        DateTime postDate,
        RefSubType refSubType,
        string description)
    {
        return new FixedAssetPostingWriteModel
        {
            PostDate = postDate,
            FinanceAccountId = accountId,
            FinanceAccountNumber = accountNumber,
            FixedAssetId = fixedAssetId,
            Amount = amount,
            ReferenceType = RefType.AdministerAnlaeggsaktiver,
            ReferenceSubType = refSubType,
            ReferenceId = fixedAssetId,
            OperationId = operationId,
            Description = description
        };
    }

    /// <summary>
    /// The sub type for the from-side entry depends on the related operation; only capitalization
    /// and depreciation transactions are accepted.
    /// </summary>
    private RefSubType GetFromTransactionReferenceSubType(
        FixedAssetImportTransaction transaction)
    {
        return transaction.RelatedOperation.OperationType switch
        {
            FixedAssetOperationType.CAPITALIZED => RefSubType.AdministerAnlaeggsaktiverAnskaffelseskost,
            FixedAssetOperationType.DEPRECIATED => RefSubType.AdministerAnlaeggsaktiverAkkumulertAvskrivning,
            _ => throw new InvalidOperationException("Unsupported operation type for reference sub type"),
        };
    }

    /// <summary>
    /// Gives the to-side sub type. Like the from-side, it throws for any operation type the preview
    /// methods do not produce.
    /// </summary>
    private RefSubType GetToTransactionReferenceSubType(
        FixedAssetImportTransaction transaction
        )
    {
        return transaction.RelatedOperation.OperationType switch
        {
            FixedAssetOperationType.CAPITALIZED => RefSubType.AdministerAnlaeggsaktiverKontantKortsiktigGjeld,
            FixedAssetOperationType.DEPRECIATED => RefSubType.AdministerAnlaeggsaktiverOrdinerAvskrivning,
            _ => throw new InvalidOperationException("Unsupported operation type for reference sub type"),
        };
    }

    /// <summary>
    /// Unlike the sub type lookups, an unexpected type gets a generic description instead of an
    /// exception.
    /// </summary>
    private string GetTransactionDescription(FixedAssetImportTransaction transaction)
    {
        return transaction.RelatedOperation.OperationType switch
        {
            FixedAssetOperationType.CAPITALIZED => "Import - Initial Capitalization",
            FixedAssetOperationType.DEPRECIATED => "Import - Initial Accumulated Depreciation",
            _ => "Import Transaction",
        };
    }

    /// <summary>
    /// Only capitalization and depreciation operations can yield a transaction. Other types, and
    /// previews that return null because of a missing amount or missing account, are left out of
    /// the result.
    /// </summary>
    public List<FixedAssetImportTransaction> CreateImportPreview(
        List<FixedAssetImportOperation> operations,
        FixedAssetImportItem importItem,
        FixedAssetsGroup resolvedGroup,
        List<ValidationError> errors)
    {
        var result = new List<FixedAssetImportTransaction>();

        foreach (var operation in operations)
        {
            var transaction = operation.OperationType switch
            {
                FixedAssetOperationType.CAPITALIZED => CreateCapitalizationTransactionPreview(
                    operation,
                    importItem,
                    resolvedGroup,
                    errors,
                    operation.Amount
                ),
                FixedAssetOperationType.DEPRECIATED => CreateAccumulatedDepreciationTransactionPreview(
                    operation,
                    importItem,
                    resolvedGroup,
                    errors,
                    operation.Amount
                ),
                _ => null
            };

            if(transaction != null)
            {
                result.Add(transaction);
            }
        }

        return result;
    }

    public FixedAssetImportTransaction CreateCapitalizationTransactionPreview(
        FixedAssetImportOperation operation,
        FixedAssetImportItem importItem,
        FixedAssetsGroup resolvedGroup,
        List<ValidationError> errors,
        decimal? amount)
    {
        // A missing, zero or negative amount yields no transaction.
        if (!amount.HasValue || amount.Value <= 0)
        {
            return null;
        }

        var existingAccountNumber = importItem.ExistingAssetAccountNumber;
        // A blank existing account number also skips the transaction quietly, but a number that is
        // given and not in the lookup throws.
        if (string.IsNullOrEmpty(existingAccountNumber))
        {
            return null;
        }
        if (!_accountNumberToAccountLookup.TryGetValue(existingAccountNumber, out var existingAccount))
        {
            throw new InvalidOperationException(
                $"Account number '{existingAccountNumber}' not found"
            );
        }

        // Value throws if the group has no asset account id.
        var assetAccountId = resolvedGroup.AssetAccountId.Value;
        if (!_accountIdToNumberLookup.TryGetValue(assetAccountId, out var assetAccountNumber))
        {
            throw new InvalidOperationException($"Account id {assetAccountId}' not found");
        }

        // Capitalization moves the positive amount from the existing account to the group's asset
        // account. For example, 1000 gives +1000 on the asset account and -1000 on the existing
        // account.
        return new FixedAssetImportTransaction
        {
            FromAccountId = existingAccount.Id,
            FromAccountNumber = existingAccount.AccountNumber,
            ToAccountId = assetAccountId,
            ToAccountNumber = assetAccountNumber,
            Amount = amount.Value,
            RelatedOperation = operation
        };
    }

    public FixedAssetImportTransaction CreateAccumulatedDepreciationTransactionPreview(
        FixedAssetImportOperation operation,
        FixedAssetImportItem importItem,
        FixedAssetsGroup resolvedGroup,
        List<ValidationError> errors,
        decimal? amount
    )
    {
        if (!amount.HasValue || amount.Value <= 0)
        {
            return null;
        }

        // Reads the existing accumulated depreciation account from the import row; the skip and
        // throw rules match the capitalization preview.
        var existingAccountNumber = importItem.ExistingAccumulatedDepreciationAccountNumber;
        if (string.IsNullOrEmpty(existingAccountNumber))
        {
            return null;
        }
        if (!_accountNumberToAccountLookup.TryGetValue(existingAccountNumber, out var existingAccount))
        {
            throw new InvalidOperationException(
                $"Account number '{existingAccountNumber}' not found"
            );
        }

        // Value throws if the group has no accumulated depreciation account id.
        var accumulatedDepreciationAccountId = resolvedGroup.AccumulatedDepreciationAccountId.Value;
        if (!_accountIdToNumberLookup.TryGetValue(accumulatedDepreciationAccountId, out var accumulatedDepreciationAccountNumber))
        {
            throw new InvalidOperationException($"Account id {accumulatedDepreciationAccountId}' not found");
        }

        // The amount is stored negated. A depreciation of 500 becomes -500, so the group's
        // accumulated depreciation account is posted -500 and the existing account +500.
        return new FixedAssetImportTransaction
        {
            FromAccountId = existingAccount.Id,
            FromAccountNumber = existingAccount.AccountNumber,
            ToAccountId = accumulatedDepreciationAccountId,
            ToAccountNumber = accumulatedDepreciationAccountNumber,
            Amount = -amount.Value,
            RelatedOperation = operation
        };
    }
}
