/*
 * Tracks the outbound delivery status of Pagero invoices in PageroOutboundInvoiceStatus rows, with
 * error responses kept as PageroOutboundInvoiceErrorResponse rows that are soft-deleted through
 * Deleted. InvoiceSent records or refreshes the Sent status of one invoice. UpdateErrorResponses
 * reconciles an error batch and moves statuses between Sent and Error. Two lookups read statuses
 * back, one grouped by the job's company and one limited to errors.
 */
using System.Data;
using System.Linq.Expressions;
using WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using static WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice.ProcessingStatus;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.Debtors;

public class PageroOutboundInvoiceStatusRepository(IDbConnector dbConnector)
    : Repository<PageroOutboundInvoiceStatus>(dbConnector), IPageroOutboundInvoiceStatusRepository
{
    public async Task InvoiceSent(int invoiceId, string pageroInvoiceId, DateTime date)
    {
        var entry =
            await Db.SingleAsync(Db.From<PageroOutboundInvoiceStatus>()
                .Where(status => status.InvoiceId == invoiceId));

        // An existing row is reused rather than adding a second one, and resending soft-deletes
        // every earlier error response for the invoice.
        if (entry is not null)
        {
            await Db.UpdateOnlyAsync(
                () => new PageroOutboundInvoiceErrorResponse { Deleted = true },
                error => error.InvoiceId == invoiceId);

            entry.ProcessingStatus = Sent;
            entry.PageroInvoiceId = pageroInvoiceId;
            entry.Date = date;
            await Db.UpdateAsync(entry);
            return;
        }

        await Add(new PageroOutboundInvoiceStatus
        {
            InvoiceId = invoiceId,
            PageroInvoiceId = pageroInvoiceId,
            ProcessingStatus = Sent,
            Date = date
        });
    }

    public async Task<List<PageroOutboundInvoiceStatus>> UpdateErrorResponses(
        IEnumerable<PageroOutboundInvoiceErrorResponse> errorResponses, DateTime date)
    {
        // Lazy distinct sequence, evaluated again by each query below.
        var pageroInvoiceIds = errorResponses.Select(r => r.PageroInvoiceId).Distinct();

        var sentInvoicesQuery =
            Db
                .From<PageroOutboundInvoiceStatus>()
                .Where(status => status.ProcessingStatus == Sent)
                .WBIn(status => status.PageroInvoiceId, pageroInvoiceIds);

        // Read before the update below, because once these rows become Error, sentInvoicesQuery no
        // longer matches them and both the returned list and the join would be empty.
        var statusesToUpdate = await Db.WBSelectAsync(sentInvoicesQuery);

        await Db.WBUpdateOnlyAsync(new PageroOutboundInvoiceStatus
        {
            ProcessingStatus = Error,
            Date = date
        }, x => new { x.ProcessingStatus, x.Date }, sentInvoicesQuery, false);

        // Pairs each fetched status with every error response that has the same Pagero id and
        // writes into the caller's response objects, so two responses for one id insert two rows.
        // Responses with no Sent status are dropped.
        var errors =
            statusesToUpdate.Join(
                errorResponses,
                status => status.PageroInvoiceId,
                error => error.PageroInvoiceId,
                (status, error) =>
                {
                    error.InvoiceId = status.InvoiceId;
                    error.Date = date;
                    error.Deleted = false;
                    return error;
                });

        await Db.InsertAllAsync(errors);

        // Errored statuses whose Pagero id is absent from this batch go back to Sent, so the batch
        // counts as the full current set of errors.
        var erroneousPageroInvoices =
            Db.From<PageroOutboundInvoiceStatus>()
                .Where(status => status.ProcessingStatus == Error)
                .WBNotIn(status => status.PageroInvoiceId, pageroInvoiceIds);

        await Db.WBUpdateOnlyAsync(new PageroOutboundInvoiceStatus
        {
            ProcessingStatus = Sent,
            Date = date
        }, x => new { x.ProcessingStatus, x.Date }, erroneousPageroInvoices, false);

        // In the same way, error responses whose Pagero id is absent from the batch are
        // soft-deleted.
        var deletedErrors =
            Db.From<PageroOutboundInvoiceErrorResponse>()
                .WBNotIn(error => error.PageroInvoiceId, pageroInvoiceIds);
        await Db.WBUpdateOnlyAsync(new PageroOutboundInvoiceErrorResponse
        {
            Deleted = true
        }, x => new { x.Deleted }, deletedErrors, false);

        // These objects were read before the update, so they still show Sent.
        return statusesToUpdate;
    }

    public async Task<Dictionary<int, List<(int invoiceId, string invoiceNumber)>>> GetInvoiceIdsPerCompany(
        List<string> pageroInvoiceIds)
    {
        var query = Db.From<PageroOutboundInvoiceStatus>()
            .Join<Invoice>((p, i) => p.InvoiceId == i.Id)
            .Join<Invoice, Job>((i, j) => i.JobId == j.JobID)
            .WBIn(p => p.PageroInvoiceId, pageroInvoiceIds)
            .Select<PageroOutboundInvoiceStatus, Job, Invoice>(
                (p, j, i) => new { p.InvoiceId, j.CompanyId, i.Number });

        // Example rows (10, company 3, A1), (11, company 3, A2) and (12, company 7, B1) give {3:
        // [(10, A1), (11, A2)], 7: [(12, B1)]}; statuses with no invoice or job are dropped by the
        // joins.
        return (await Db.WBSelectAsync<PageroOutboundInvoiceStatus, (int InvoiceId, int CompanyId, string Number)>(
            query))
            .GroupBy(x => x.CompanyId)
            .ToDictionary(x => x.Key, y => y.Select(z => (z.InvoiceId, z.Number)).ToList());
    }

    public async Task<IReadOnlyCollection<string>> GetErroneousPageroInvoiceIds(HashSet<int> invoiceIds)
    {
        var query = Db.From<PageroOutboundInvoiceStatus>()
            .Where(s => s.ProcessingStatus == Error)
            .WBIn(s => s.InvoiceId, invoiceIds)
            .Select(s => s.PageroInvoiceId);

        return await Db.WBSelectAsync<PageroOutboundInvoiceStatus, string>(query);
    }
}
