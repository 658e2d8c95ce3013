using WorkBook.FinanceAdministration.Logic.FixedAssets.Depreciation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using FixedAsset = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets.FixedAsset;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Disposal;

/// <summary>
/// Loads the assets, histories and sales invoice data that a disposal needs.
/// </summary>
public interface IFixedAssetsDisposalDataLoader
{
    /// <summary>
    /// Retrieves FixedAsset objects for the provided asset IDs
    /// </summary>
    /// <param name="fixedAssetIds">Asset IDs to load</param>
    /// <returns>List of FixedAsset objects found for the provided IDs</returns>
    Task<List<FixedAsset>> GetAssets(List<int> fixedAssetIds);

    /// <summary>
    /// Loads the histories for all specified assets from their first post date to the latest depreciation date
    /// </summary>
    /// <param name="assetIds">Asset IDs to load histories for</param>
    /// <returns>Dictionary of asset ID to FixedAssetHistory</returns>
    Task<Dictionary<int, FixedAssetHistory>> LoadAssetHistories(List<int> assetIds);

    /// <summary>
    /// Maps multiple FixedAsset objects to visualization DTOs
    /// </summary>
    /// <param name="companyId">Company ID for context</param>
    /// <param name="assets">List of assets to map</param>
    /// <param name="reportingDate">Reporting date for depreciation calculations. If null, uses latest available date</param>
    /// <returns>List of visualization DTOs with enriched data</returns>
    Task<List<FixedAssetVisualization>> GetAssetsVisualization(int companyId, List<FixedAsset> assets, DateTime? reportingDate = null);

    /// <summary>
    /// Looks up the sales invoice by invoice number within the given company
    /// </summary>
    /// <param name="companyId">Company ID</param>
    /// <param name="invoiceNumber">The invoice to search into</param>
    /// <returns>The sales invoice or null if nothing found</returns>
    Task<FixedAssetsDisposalSalesInvoice?> GetSalesInvoice(int companyId, string invoiceNumber);

    /// <summary>
    /// Prepares the context for a full disposal of the specified assets
    /// </summary>
    /// <param name="fixedAssetIds">Asset IDs to dispose</param>
    /// <param name="disposalDate">The disposal date</param>
    /// <returns>The disposal context</returns>
    Task<FullDisposalContext> PrepareFullDisposalContext(List<int> fixedAssetIds, DateTime disposalDate);

    /// <summary>
    /// Prepares the context for a disposal via sales invoice
    /// </summary>
    /// <param name="fixedAssetIds">Asset IDs to dispose</param>
    /// <param name="salesInvoiceLineIds">Sales invoice line IDs</param>
    /// <param name="disposalDate">The posting date</param>
    /// <param name="invoiceNumber">The invoice number</param>
    /// <returns>The disposal context containing all prepared data</returns>
    Task<DisposalViaSalesInvoiceContext> PrepareSalesInvoiceContext(
        List<int> fixedAssetIds,
        List<int> salesInvoiceLineIds,
        DateTime disposalDate,
        string invoiceNumber);
}
