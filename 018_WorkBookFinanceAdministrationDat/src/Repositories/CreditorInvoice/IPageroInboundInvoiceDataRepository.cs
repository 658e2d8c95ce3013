/*
 * Tracks inbound invoice records received through Pagero: the last synchronization time, error
 * recording with an optional exclusion from retry, the records to retry, existence checks by
 * Pagero document id, import status and deletion details.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoice;
using WorkBook.Shared.DataAccess.Repository;

namespace WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice
{
    public interface IPageroInboundInvoiceDataRepository : IRepository<PageroInboundInvoiceDataModel>
    {
        Task<DateTime?> GetLastSynchronizationDate();

        Task UpdateRecordOnError(int id, string error,bool excludeFromRetry=false);
        
        Task<IReadOnlyList<PageroInboundInvoiceDataModel>> GetInvoicesForRetry();
        
        Task<bool> PageroDocumentExists(string pageroId);
        
        Task<PageroInboundInvoiceDataModel> GetByInvoiceId(int invoiceId);
        
        Task<bool> InvoiceIsImported(int invoiceId);
        
        /// <summary>
        /// softDelete defaults to false, so a caller must pass true to request a soft deletion.
        /// </summary>
        Task UpdateRecordOnDeletion(
            int invoiceId,
            int deletedByResourceId,
            DateTime date,
            string deletionReason,
            bool softDelete = false);

        /// <summary>
        /// The element type is nested in the concrete PageroInboundInvoiceDataRepository class, so
        /// this interface depends on that implementation.
        /// </summary>
        Task<IReadOnlyList<PageroInboundInvoiceDataRepository.PageroInboundIntegrationModeData>> GetIntegrationModeData(List<int> invoiceIds);
    }
}
