using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using FixedAsset = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets.FixedAsset;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Disposal;

/// <summary>
/// Checks that run before any disposal entries are posted.
/// </summary>
public interface IFixedAssetsDisposalValidator
{
    /// <summary>
    /// Validates that all assets selected for disposal are valid and belong to the same company
    /// </summary>
    /// <param name="fixedAssetIds">List of fixed asset IDs to validate</param>
    /// <param name="assets">Dictionary of FixedAsset objects by ID</param>
    /// <param name="companyId">Company ID to validate against</param>
    Task ValidateAssetsSelectedForDisposal(List<int> fixedAssetIds, Dictionary<int, FixedAsset> assets, int companyId);

    /// <summary>
    /// Validates that all provided assets exist and haven't been disposed yet
    /// </summary>
    /// <param name="fixedAssetIds">List of fixed asset IDs to validate</param>
    Task ValidateAssetsNotAlreadyDisposed(List<int> fixedAssetIds);

		/// <summary>
		/// Validates access and settings for the company
		/// </summary>
		Task ValidateAccessAndSettings(int companyId);

    /// <summary>
    /// Validates that none of the disposal proceeds exceed the remaining amounts for the corresponding sales invoice lines.
    /// </summary>
    /// <param name="proceeds">Hash of proceeds per sales invoice line id</param>
    /// <param name="remainingAmountPerInvoiceLine">Hash of the remaining amount per invoice line</param>
    /// <exception cref="BusinessLogicValidationException">Thrown when a proceed exceeds the remaining amount of its sales invoice line</exception>
    void ValidateProceedsDoNotExceedInvoiceLineRemainingAmounts(
        List<FixedAssetDisposalProceeds> proceeds,
        Dictionary<int, decimal> remainingAmountPerInvoiceLine);

    /// <summary>
    /// Validates that the specified sales invoice lines exist and belong to the specified sales invoice.
    /// </summary>
    /// <param name="invoiceLineIds">List of sales invoice line IDs to validate</param>
    /// <param name="salesInvoice">Sales invoice containing the line ids</param>
    /// <exception cref="BusinessLogicValidationException">Thrown when one or more sales invoice line IDs are missing or not valid for the specified invoice.</exception>
    void EnsureSalesInvoiceLinesExists(List<int> invoiceLineIds, FixedAssetsDisposalSalesInvoice salesInvoice);

		/// <summary>
		/// Validates that none of the disposal proceeds exceed the remaining amounts for the corresponding sales invoice lines.
		/// </summary>
		/// <param name="proceeds">List of proceeds</param>
		Task ValidateDisposalProceedsDoNotExceedRemainingAmounts(List<FixedAssetDisposalProceeds> proceeds, DisposalViaSalesInvoiceContext context);
}
