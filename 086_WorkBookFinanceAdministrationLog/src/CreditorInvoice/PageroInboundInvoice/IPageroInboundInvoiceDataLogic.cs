/*
 * Contract for the stored records of Pagero inbound invoices. It reads a record by invoice id and
 * saves or updates one from a DTO. It marks a record's error, optionally excluding it from retry,
 * lists records for retry and answers the last synchronization date. It checks whether a document
 * exists or an invoice was imported, records deletions, and checks a set of invoices for
 * production integration mode.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.PageroInboundInvoice.DTO;
using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoice;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.PageroInboundInvoice;

public interface IPageroInboundInvoiceDataLogic
{
    Task<PageroInboundInvoiceDataModel> GetData(int invoiceId);
    public Task<int> SaveData(PageroInboundInvoiceDataDTO pageroInboundInvoiceData);
    Task<int> UpdateData(int id, PageroInboundInvoiceDataDTO pageroInboundInvoiceData);
    Task UpdateRecordOnError(int id, string errorMessage, bool excludeFromRetry = false);
    Task<DateTime?> GetLastSynchronizationDate();
    Task<IReadOnlyCollection<PageroInboundInvoiceDataModel>> GetInvoicesForRetry();
    Task<bool> PageroDocumentExistsInDB(string pageroDocumentId);
	Task<bool> InvoiceIsImportedFromPagero(int invoiceId);
	Task UpdateRecordOnDeletion(int id, int deletedByResourceId, DateTime date, string reason = null, bool softDelete = false);
	Task<bool> AnyInvoiceHasProductionIntegrationMode(List<int> invoiceIds);
}
