using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoice;
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Extensions.Collections; (namespace held by no part)
using WorkBook.Shared.DataAccess.Repository;
// using static WorkBook.Shared.DataAccess.Extensions.WB; (class declared by no part)
// using WorkBook.Shared.DataAccess.Extensions.Linq; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using static WorkBook.Shared.DataAccess.Extensions.WBIds;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice
{
    /// <inheritdoc />
    public class PageroInboundInvoiceDataRepository : Repository<PageroInboundInvoiceDataModel>,
        IPageroInboundInvoiceDataRepository
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dbConnector">A <see cref="IDbConnector" /></param>
        public PageroInboundInvoiceDataRepository(IDbConnector dbConnector)
            : base(dbConnector)
        {
        }

        /// <inheritdoc/>
        // The model has no CreatedOn: the date stored on each record is SynchronizationDate (SaveData sets it).
        // WithPopulatedTimeZone / WBFirstOrDefaultAsync are declared nowhere (an expression holds no connection
        // here): the first row's value is read through 013's WBScalarAsync, dates as stored.
        public async Task<DateTime?> GetLastSynchronizationDate() =>
            await Db.WBScalarAsync<PageroInboundInvoiceDataModel, DateTime?>(Db
                .From<PageroInboundInvoiceDataModel>()
                .Select(x => (DateTime?) x.SynchronizationDate)
                .OrderByDescending(x => x.SynchronizationDate)
                .Take(1));
        /// <inheritdoc/>
        public async Task UpdateRecordOnError(int id, string error, bool excludeFromRetry = false) =>
            await Db.UpdateOnlyAsync<PageroInboundInvoiceDataModel>(() => new PageroInboundInvoiceDataModel
            {
                Error = error,
                ExcludeFromRetry = excludeFromRetry
            }, x => x.Id == id);
        /// <inheritdoc/>
        public async Task<IReadOnlyList<PageroInboundInvoiceDataModel>> GetInvoicesForRetry()
        {
            // A row is retried until it is marked created or excluded; calling UpdateRecordOnError
            // with excludeFromRetry set removes it from this list even though it is still not
            // created.
            var sqlExpression = Db
                .From<PageroInboundInvoiceDataModel>()
                .Where(x => !x.IsCreated && !x.ExcludeFromRetry);
            return await Db.SelectAsync(sqlExpression);
        }

        /// <inheritdoc/>
        public async Task<bool> PageroDocumentExists(string pageroId)
        {
            // Matching on the network document id lets a caller skip a document that has already
            // been stored, whether or not its invoice was created.
            var sqlExpression = Db
                .From<PageroInboundInvoiceDataModel>()
                .Where(x => x.PageroDocumentId == pageroId);

            return await Db.ExistsAsync(sqlExpression);
        }

        /// <inheritdoc />
        public async Task<PageroInboundInvoiceDataModel> GetByInvoiceId(int invoiceId)
        {
            var sqlExpression = Db
                .From<PageroInboundInvoiceDataModel>()
                .Where(x => x.InvoiceId == invoiceId);
            // OrmLite's Single returns null when no row has this invoice id rather than throwing,
            // so callers must handle a missing record.
            return await Db.SingleAsync(sqlExpression);
        }

        /// <summary>
        /// Checks if the invoice from pagero is already imported into the WB
        /// </summary>
        /// <param name="invoiceId">Imported WB Invoice Id</param>
        /// <returns></returns>
        public async Task<bool> InvoiceIsImported(int invoiceId)
        {
            // A hard deletion through UpdateRecordOnDeletion clears InvoiceId, so that row no
            // longer counts as imported here; a soft deletion keeps the id and the invoice still
            // counts.
            var sqlExpression = Db
                .From<PageroInboundInvoiceDataModel>()
                .Where(x => x.InvoiceId == invoiceId);

            return await Db.ExistsAsync(sqlExpression);
        }

        /// <inheritdoc/>
        public async Task UpdateRecordOnDeletion(int invoiceId, int deletedByResourceId, DateTime date, string deletionReason, bool softDelete = false) =>
            await Db.UpdateOnlyAsync<PageroInboundInvoiceDataModel>(() => new PageroInboundInvoiceDataModel
            {
                // If we delete it in WB then the delete page will have to reclaim it via invoice id matching,
                // if we soft delete it, retain the invoice id for us to know there was attempt to delete it in WB.
                InvoiceId = softDelete
                    ? invoiceId
                    : (int?) null,
                DeletedOn = date,
                DeletedByResourceId = deletedByResourceId,
                DeletionReason = deletionReason
            }, x => x.InvoiceId == invoiceId);

        public async Task<IReadOnlyList<PageroInboundIntegrationModeData>> GetIntegrationModeData(List<int> invoiceIds)
        {
            var sqlExpression = Db.From<PageroInboundInvoiceDataModel>();
            // Only rows whose InvoiceId is in the list are read, so InvoiceId is never null in the
            // results even though the column allows null.
            sqlExpression.WBIn(x => x.InvoiceId, invoiceIds);
            // The projected column names must match the record's parameter names for the mapping
            // into PageroInboundIntegrationModeData.
            sqlExpression.Select(x => new
            {
                x.Id,
                x.InvoiceId,
                x.CompanyId,
                x.IntegrationMode,
            });
            return await Db.WBSelectAsync<PageroInboundInvoiceDataModel, PageroInboundIntegrationModeData>(sqlExpression);
        }

        /// <summary>
        /// IntegrationMode stays nullable because stored rows may have no mode set.
        /// </summary>
        public record PageroInboundIntegrationModeData(
            int Id,
            int InvoiceId,
            int CompanyId,
            int? IntegrationMode);
    }
}
