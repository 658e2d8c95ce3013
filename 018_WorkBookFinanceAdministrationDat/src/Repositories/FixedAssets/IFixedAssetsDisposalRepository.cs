using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;

/// <summary>
/// Reads the sales invoices and transactions used when assets are disposed of by sale.
/// </summary>
public interface IFixedAssetsDisposalRepository
{
    /// <summary>
    /// Gets the accounts from sales invoice lines transactions.
    /// </summary>
    /// <param name="lineIds">The line ids.</param>
    /// <returns>Returns the sales invoice line id and the related account of the transaction.</returns>
    public Task<Dictionary<int, int>> GetAccountsFromSalesInvoiceLinesTransactions(List<int> lineIds);

    /// <summary>
    /// Gets the sales invoice.
    /// </summary>
    /// <param name="companyId">The company id.</param>
    /// <param name="invoiceNumber">The invoice number.</param>
    /// <returns>Returns the sales invoice if found, otherwise null.</returns>
    public Task<FixedAssetsDisposalSalesInvoice?> GetSalesInvoice(int companyId, string invoiceNumber);

    /// <summary>
    /// Gets the sales invoice lines for an invoice.
    /// </summary>
    /// <param name="invoiceId">The invoice id.</param>
    /// <returns>Returns a list of sales invoice lines.</returns>
    public Task<List<FixedAssetsDisposalSalesInvoiceLine>> GetSalesInvoiceLines(int invoiceId);

    /// <summary>
    /// Gets the sum of asset transactions for sales invoice lines.
    /// </summary>
    /// <param name="lineIds">The line ids.</param>
    /// <param name="withLock">True if repository call should lock records, otherwise false.</param>
    /// <returns>Returns the sales invoice line id and the sum of transactions related to fixed assets accounts.</returns>
    public Task<Dictionary<int, decimal>> GetSumOfAssetTransactionsFromSalesInvoiceLines(List<int> lineIds,
        bool withLock = false);
}
