/*
 * Reads the data needed to dispose of fixed assets through a sales invoice. It finds the invoice
 * by company and number and reads the invoice's lines. For each line it also reads the sum of the
 * postings already tied to a fixed asset, and the account of the line's sales posting that has no
 * asset. Each method builds one OrmLite expression on the injected connector and runs it once, so
 * the methods share no state and need no call order. FixedAssetPostingReadModel maps the
 * FinPosting table's aliased short column names to readable properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;

/// <summary>
/// Plain carrier with no mapping attributes. Unlike in the read model, FixedAssetOperationId here
/// is non-nullable.
/// </summary>
public class FixedAssetPostingOperation
{
    public int Id { get; set; }
    public int CompanyId { get; set; }
    public int UpdateResId { get; set; }
    public DateTime PostDate { get; set; }
    public int FinanceAccountId { get; set; }
    public int FixedAssetId { get; set; }
    public decimal Amount { get; set; }
    public int ReferenceId { get; set; }
    public RefType ReferenceType { get; set; }
    public RefSubType ReferenceSubType { get; set; }
    public string VoucherNumber { get; set; }
    public DateTime VoucherDate { get; set; }
    public int JournalNumber { get; set; }
    public int FixedAssetOperationId { get; set; }
    public FixedAssetOperationType OperationType { get; set; }
    public int? RelatedTransactionId { get; set; }
}

[Alias("FinPosting")]
internal class FixedAssetPostingReadModel
{
    [PrimaryKey]
    [AutoIncrement]
    [Alias("PostId")]
    public int Id { get; set; }
    [Alias("CompId")]
    public int CompanyId { get; set; }
    public int UpdateResId { get; set; }
    public DateTime PostDate { get; set; }
    [Alias("AccId")]
    public int FinanceAccountId { get; set; }
    public int FixedAssetId { get; set; }
    public decimal Amount { get; set; }
    [Alias("RefId")]
    public int ReferenceId { get; set; }
    [Alias("RefType")]
    public RefType ReferenceType { get; set; }
    [Alias("RefSubType")]
    public RefSubType ReferenceSubType { get; set; }
    [Alias("VouchNo")]
    public string VoucherNumber { get; set; }
    [Alias("VouchDate")]
    public DateTime VoucherDate { get; set; }
    [Alias("JournNo")]
    public int JournalNumber { get; set; }
    /// <summary>
    /// Nullable, so a posting row with no operation id loads as null instead of failing.
    /// </summary>
    public int? FixedAssetOperationId { get; set; }
}

public class FixedAssetsDisposalRepository : IFixedAssetsDisposalRepository
{
    private readonly IDbConnector _dbConnector;
    
    public FixedAssetsDisposalRepository(IDbConnector dbConnection)
    {
        _dbConnector = dbConnection;
    }

    /// <summary>
    /// Returns every line of the invoice, projected to these ten columns. An invoice with no lines
    /// gives an empty list. Both AmountNetCurrency and the plain AmountNet are selected.
    /// </summary>
    public async Task<List<FixedAssetsDisposalSalesInvoiceLine>> GetSalesInvoiceLines(int invoiceId)
    {
        var selectExpression = _dbConnector.Db.From<InvoiceLine>();

        selectExpression.Where(x => x.InvoiceId == invoiceId);

        selectExpression.Select(x => new
        {
            x.Id,
            x.Description,
            x.Hours,
            x.HoursSale,
            x.MaterialSaleCurrency,
            x.ExtraSaleCurrency,
            x.PurchasesCurrency,
            x.DiscountCurrency,
            x.AmountNetCurrency,
            x.AmountNet
        });
        
        var lines = await _dbConnector.Db.WBSelectAsync<InvoiceLine, FixedAssetsDisposalSalesInvoiceLine>(selectExpression);
        return lines;
    }

    /// <summary>
    /// Row shape for the grouped sum query. The property names must match the projection aliases
    /// InvoiceLineId and TotalValue, or the mapper leaves them unset.
    /// </summary>
    private sealed record InvoiceLineAssetValue(int InvoiceLineId, decimal TotalValue);

    /// <summary>
    /// The company's sales invoice with this number (its job, project, journal and currency); null
    /// when the company has none.
    /// </summary>
    public async Task<FixedAssetsDisposalSalesInvoice?> GetSalesInvoice(int companyId, string invoiceNumber)
    {
        // The inner join on Job carries the company filter, because an invoice has no company
        // column of its own here. An invoice with the same number under another company's job is
        // not returned.
        var selectExpression = _dbConnector.Db.From<Invoice>()
            .Join<Invoice, Job>((i, j) => i.JobId == j.Id)
            .Where<Invoice, Job>((i, j) => i.Number == invoiceNumber && j.CompanyId == companyId)
            .Select<Invoice, Job>((i, j) => new
            {
                InvoiceId = i.Id,
                j.JobName,
                JobId = i.JobId,
                j.ProjectId,
                i.JournalNumber,
                i.CurrencyId
            });

        var invoices = await _dbConnector.Db.WBSelectAsync<Invoice, FixedAssetsDisposalSalesInvoice>(selectExpression);
        // If several rows match, the first one returned is kept. No order is set, so the database
        // decides which one comes first.
        return invoices.FirstOrDefault();
    }

    /// <summary>
    /// Sums, per sales invoice line, the postings of the line already tied to a fixed asset.
    /// </summary>
    public async Task<Dictionary<int, decimal>> GetSumOfAssetTransactionsFromSalesInvoiceLines(List<int> lineIds,
        bool withLock = false)
    {
        // With withLock, the read uses the update-and-hold-lock table hint, which in SQL Server
        // keeps the matched rows locked until the surrounding transaction ends.
        var expression = (withLock
                ? _dbConnector.Db.WBFrom<FinancePosting>(WBSqlServerTableHint.UpdateLockAndHoldLock)
                : _dbConnector.Db.From<FinancePosting>())
            .Where(x => x.ReferenceType == (int)RefType.InvoiceLine &&
                        x.FixedAssetId != null)
            .WBIn(x => x.ReferenceId, lineIds)
            .GroupBy(x => x.ReferenceId)
            .Select(x => new
            {
                InvoiceLineId = x.ReferenceId,
                TotalValue = Sql.Sum(x.Amount)
            });

        var result = await _dbConnector.Db.WBSelectAsync<FinancePosting, InvoiceLineAssetValue>(expression);
        // GroupBy makes ReferenceId unique per row, so ToDictionary cannot hit a duplicate key
        // here.
        return result.ToDictionary(x => x.InvoiceLineId, x => x.TotalValue);
    }


    public async Task<Dictionary<int, int>> GetAccountsFromSalesInvoiceLinesTransactions(List<int> lineIds)
    {
        // Only sales postings on invoice lines without a fixed asset are read. This is the
        // complement of the asset postings summed above.
        var expression = _dbConnector.Db
            .From<FinancePosting>()
            .Where(x => x.ReferenceType == (int)RefType.InvoiceLine &&
                        x.ReferenceSubType == (int)RefSubType.Sales &&
                        x.FixedAssetId == null)
            .WBIn(x => x.ReferenceId, lineIds)
            .Select(x => new
            {
                ReferenceId = x.ReferenceId,
                FinanceAccountId = x.FinanceAccountId,
            });

        var result = await _dbConnector.Db.WBSelectAsync(expression);

        // ToDictionary throws ArgumentException if one line has two such postings. Lines with none
        // are absent from the map.
        return result.ToDictionary(x => x.ReferenceId, x => x.FinanceAccountId);
    }
}
