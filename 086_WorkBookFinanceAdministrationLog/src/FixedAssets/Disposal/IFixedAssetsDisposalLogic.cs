using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Disposal;

/// <summary>
/// Disposes fixed assets, either directly or through a sales invoice.
/// </summary>
public interface IFixedAssetsDisposalLogic
{
    /// <summary>
    /// Disposes of one or more fixed assets by selling them
    /// </summary>
    /// <param name="fixedAssetIds">List of fixed asset IDs to dispose</param>
    /// <param name="description">Description of the disposal</param>
    /// <param name="disposalDate">Date of the disposal</param>
    Task DisposeAssets(List<int> fixedAssetIds, string description, DateTime disposalDate);

		/// <summary>
		/// Each proceeds item links an asset to a sales invoice line and its amount.
		/// </summary>
		Task DisposeAssetsViaSalesInvoice(List<FixedAssetDisposalProceeds> proceeds, string invoiceNumber, string description, DateTime disposalDate);

    /// <summary>
    /// Gets asset information for the specified fixed assets
    /// </summary>
    /// <param name="companyId">Company ID</param>
    /// <param name="assetIds">List of fixed asset IDs</param>
    /// <returns>List of fixed asset visualizations</returns>
    Task<List<FixedAssetVisualization>> GetAssetsForDisposal(int companyId, List<int> assetIds);

    /// <summary>
    /// Gets the disposal date range for the specified assets
    /// </summary>
    /// <param name="companyId">Company ID</param>
    /// <param name="assetIds">List of asset IDs</param>
    /// <returns>Tuple with min and max disposal dates, or null if no dates can be determined</returns>
    Task<(DateTime MinDate, DateTime MaxDate)?> GetDisposalDateRange(int companyId, List<int> assetIds);

    /// <summary>
    /// Looks up a single salesInvoice line by invoice number and company Id
    /// </summary>
    /// <param name="companyId">Company ID</param>
    /// <param name="invoiceNumber">The invoice to search into</param>
    /// <returns>The sales invoice line or null if not found</returns>
    Task<FixedAssetsDisposalSalesInvoice?> GetSalesInvoice(int companyId, string invoiceNumber);
}
