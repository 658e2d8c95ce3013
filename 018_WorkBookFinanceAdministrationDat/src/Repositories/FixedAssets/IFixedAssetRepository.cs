using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using FinanceJournalEntry = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General.FinanceJournalEntry;

public interface IFixedAssetRepository
{
    Task<FixedAsset> Add(FixedAsset entity);
    /// <summary>
    /// Bulk overload that stores count copies of the entity and returns the id of each created
    /// asset.
    /// </summary>
    Task<List<int>> Add(FixedAsset entity, int count);
    /// <summary>
    /// Null means no asset in that company carries the tag; the lookup is scoped per company.
    /// </summary>
    Task<int?> GetIdByAssetTag(int companyId, string assetTag);
    /// <summary>
    /// Null when no asset has the given id.
    /// </summary>
    Task<int?> GetCompanyIdByAssetId(int assetId);
    Task Delete(int fixedAssetId);
    /// <summary>
    /// A null filter is accepted.
    /// </summary>
    Task<List<FixedAsset>> GetByCompanyId(int companyId, FixedAssetsFilterCriteria? filterCriteria);
    Task<FixedAsset?> GetById(int fixedAssetId);
    Task<List<FixedAsset>> GetByIds(List<int> fixedAssetIds);
    Task<bool> IsGroupUsed(int assetGroupId);
    /// <summary>
    /// Null when no sequence is found for the journal type.
    /// </summary>
    Task<int?> GetJournalHeaderSequenceId(int journalTypeId);
    /// <summary>
    /// Gets the finance accounts lookup with DanishDescription for won accounts.
    /// </summary>
    /// <param name="accountIds">The account ids.</param>
    /// <returns>Returns a dictionary of <accountId, accountNumber>.</returns>
    Task<Dictionary<int, string>> GetFinanceAccountsLookup(List<int> accountIds);
    /// <summary>
    /// Gets the book value for an asset at a specific date.
    /// </summary>
    /// <param name="assetIds">The asset ids.</param>
    /// <param name="date">Date.</param>
    /// <returns>Returns the book value at the specified date, or null if invalid.</returns>
    Task<Dictionary<int, decimal>> GetAssetsBookValues(List<int> assetIds, DateTime? date = null);
    /// <summary>
    /// Gets the date of the start of the next open finance period.
    /// </summary>
    /// <param name="date">Date.</param>
    /// <param name="companyId">Company id.</param>
    /// <returns>The date of the start of the next open finance period.</returns>
    Task<DateTime?> GetStartDateOfNextOpenFinancePeriod(DateTime date, int companyId);
    /// <summary>
    /// Checks if a date is within an open finance period.
    /// </summary>
    /// <param name="date">Date.</param>
    /// <param name="companyId">Company id.</param>
    /// <returns>True if the date is within an open finance period, otherwise false.</returns>
    Task<bool> IsDateInOpenFinancePeriod(DateTime date, int companyId);
    /// <summary>
    /// Assets of one company that are candidates for capitalization, to be paired with the
    /// transactions from GetTransactionsForAssetCapitalization.
    /// </summary>
    Task<List<FixedAsset>> GetAssetsForCapitalization(int companyId);
    /// <summary>
    /// Gets a list of non-capitalized fixed assets' associated finances transactions.
    /// </summary>
    /// <param name="companyId">Company id.</param>
    /// <param name="suspenseAccountId">Suspense account id.</param>
    /// <param name="referenceIds">Reference ids, specific ids to fetch transactions for.</param>
    /// <returns>Returns a list of finance transactions.</returns>
    Task<List<FinancePosting>> GetTransactionsForAssetCapitalization(int companyId, int suspenseAccountId, List<int>? referenceIds = null);
    /// <summary>
    /// Gets all fixed asset operations data that is needed for posting that has not already been posted.
    /// </summary>
    /// <param name="ids">The ids.</param>
    /// <returns>List of FixedAssetPostingOperation.</returns>
    Task<List<FixedAssetPostingOperation>> RetrieveTransactions(List<int> ids);
    /// <summary>
    /// Creates the journal entries to be default
    /// </summary>
    /// <param name="entries">The entries.</param>
    Task CreateJournalEntries(List<FinanceJournalEntry> entries);
    /// <summary>
    /// Currency of the company, needed where asset amounts are shown or posted.
    /// </summary>
    Task<CurrencyModel> GetCompanyCurrency(int companyId);
    /// <summary>
    /// Gets the assets visualization by a given company id.
    /// </summary>
    /// <param name="companyId">The company id.</param>
    /// <param name="assets">The asset to calculate visualization for.</param>
    /// <param name="reportingDate">The reporting date</param>
    /// <returns>Returns a list of assets with visualization data.</returns>
    Task<List<FixedAssetVisualization>> GetAssetsVisualization(int companyId, List<FixedAsset> assets, DateTime? reportingDate = null);
    /// <summary>
    /// Gets the asset visualization by a given company id.
    /// </summary>
    /// <param name="asset">The asset to calculate visualization for.</param>
    /// <param name="reportingDate">The reporting date</param>
    /// <returns>Returns an asset with visualization data.</returns>
    Task<FixedAssetVisualization> GetAssetVisualization(FixedAsset asset, DateTime? reportingDate = null);
    /// <summary>
    /// Checks whether there has been an update in ledger entries for a given asset
    /// </summary>
    /// <param name="fixedAssetId">The asset to check</param>
    /// <returns>Returns <c>true</c> if a ledger was posted</returns>
    Task<bool> IsPostedInJournal(int fixedAssetId);
    /// <summary>
    ///  Gets the lifespan from group(if not set) or specific asset
    /// </summary>
    /// <param name="assetIds">Asset Id's</param>
    /// <returns>Returns asset id's and lifespan tuple</returns>
    Task<List<(int FixedAssetId, int? Lifespan)>> GetLifespan(List<int> assetIds);
    /// <summary>
    /// Year and month name the depreciation period; the filter narrows the candidate set and may be
    /// null.
    /// </summary>
    Task<List<FixedAsset>> GetAssetsForDepreciation(int companyId, int year, int month, FixedAssetsFilterCriteria? filterCriteria = null);
    /// <summary>
    /// Must take the same arguments as GetAssetsForDepreciation so that the count matches the list
    /// it describes.
    /// </summary>
    Task<int> GetAssetsForDepreciationCount(int companyId, int year, int month, FixedAssetsFilterCriteria? filterCriteria = null);
    /// <summary>
    /// Check for one asset in one period, for the same year and month rules as the listing.
    /// </summary>
    Task<bool> CanAssetBeDepreciated(int companyId, int assetId, int year, int month);
    /// <summary>
    /// Fetches the finance postings for fixed assets.
    /// </summary>
    /// <param name="assetIds">The asset ids.</param>
    /// <param name="refSubTypes">Filters to only fetch postings with the given sub types if provided.</param>
    /// <returns>Returns the finance posting for each fixed asset.</returns>
    Task<Dictionary<int, List<FixedAssetPostingOperation>>> GetFinancePostings(List<int> assetIds, List<RefSubType>? refSubTypes = null);
    /// <summary>
    /// True when at least one of the given assets is disposed, so a batch can be refused as a
    /// whole.
    /// </summary>
    Task<bool> AnyFixedAssetIsDisposed(List<int> assetIds);

    /// <summary>
    /// Get asset account value of the given assets.
    /// </summary>
    /// <param name="assetIds">List of asset Ids</param>
    /// <param name="date">Optional reporting date</param>
    /// <returns>Dictionary where the key is the asset id and the value is the actual asset account value</returns>
    Task<Dictionary<int, decimal>> GetAssetsAssetAccountValues(List<int> assetIds, DateTime? date = null);

    /// <summary>
    /// Get accumulated depreciation value of the given assets.
    /// </summary>
    /// <param name="assetIds">List of asset Ids</param>
    /// <param name="date">Optional reporting date</param>
    /// <returns>Dictionary where the key is the asset id and the value is the accumulated depreciation value</returns>
    Task<Dictionary<int, decimal>> GetAssetsAccumulatedDepreciations(List<int> assetIds, DateTime? date = null);
    /// <summary>
    /// All tags in the company, usable for checking a new tag against those already taken.
    /// </summary>
    Task<List<string>> GetAssetTagsByCompanyId(int companyId);
    /// <summary>
    /// Null when there is nothing to sum for the asset.
    /// </summary>
    Task<decimal?> GetAssetValueAttributionSum(int assetId);
    /// <summary>
    /// Locations already used in the company.
    /// </summary>
    Task<List<string>> GetAssetLocationsByCompanyId(int companyId);
    /// <summary>
    /// Keyed by creditor invoice line id; lines with no match are absent from the dictionary.
    /// </summary>
    Task<Dictionary<int, FixedAssetRepository.CreditorInvoiceLineToInvoice>> GetCreditorInvoiceDetailsByLineIds(
        List<int> creditorInvoiceLineIds);
}
