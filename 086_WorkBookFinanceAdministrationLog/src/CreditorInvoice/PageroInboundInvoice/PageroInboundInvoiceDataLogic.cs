/*
 * Application layer over IPageroInboundInvoiceDataRepository for stored inbound documents, where
 * most methods pass straight to the repository. SaveData maps a fetch-shaped DTO to a new model.
 * UpdateData validates an outcome-shaped DTO before overwriting the outcome fields of an existing
 * row. AnyInvoiceHasProductionIntegrationMode first checks that the invoices share one company and
 * that the caller has finance access to it through ISettingsAccessChecker, and only then answers.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoice;
using WorkBook.FinanceAdministration.DataAccess.Repositories.CreditorInvoice;
using WorkBook.FinanceAdministration.Logic.CreditorInvoice.PageroInboundInvoice.DTO;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.PageroInboundInvoice
{
    public class PageroInboundInvoiceDataLogic : IPageroInboundInvoiceDataLogic
    {
        private readonly IPageroInboundInvoiceDataRepository _pageroInboundInvoiceDataRepository;
        private readonly ISettingsAccessChecker _settingsAccessChecker;

        public PageroInboundInvoiceDataLogic(IPageroInboundInvoiceDataRepository pageroInboundInvoiceDataRepository,
                                            ISettingsAccessChecker settingsAccessChecker)
        {
            _pageroInboundInvoiceDataRepository = pageroInboundInvoiceDataRepository;
            _settingsAccessChecker = settingsAccessChecker;
        }

        /// <summary>
        /// Returns whatever the repository gives for the invoice id, and BuildApplicationResponse
        /// treats null as meaning there is no stored record.
        /// </summary>
        public async Task<PageroInboundInvoiceDataModel> GetData(int invoiceId)
        {
            var pageroInvoiceData = await _pageroInboundInvoiceDataRepository.GetByInvoiceId(invoiceId);

            return pageroInvoiceData;
        }

        public async Task<int> SaveData(PageroInboundInvoiceDataDTO pageroInboundInvoiceData)
        {
            // Only the fields set by the fetch constructor are copied, with the enum stored as its
            // int value. Outcome fields such as IsCreated and Error are left for UpdateData, and
            // the returned int is the id the repository reports for the new row.
            var id = await _pageroInboundInvoiceDataRepository.Add(new PageroInboundInvoiceDataModel
            {
                PageroInvoiceId = pageroInboundInvoiceData.PageroInvoiceId,
                PageroDocumentId = pageroInboundInvoiceData.PageroDocumentId,
                SynchronizationDate = pageroInboundInvoiceData.SynchronizationDate,
                InvoicePageroData = pageroInboundInvoiceData.InvoicePageroData,
                IntegrationMode = (int)pageroInboundInvoiceData.IntegrationMode
            });

            return id;
        }

        public async Task<int> UpdateData(int id, PageroInboundInvoiceDataDTO pageroInboundInvoiceData)
        {
            // What is validated depends on the outcome: a failure needs an error text, and a
            // success needs both InvoiceId and CompanyId. This runs before the row is read, so
            // invalid input never reaches the repository.
            if (!pageroInboundInvoiceData.IsCreated)
            {
                if (string.IsNullOrEmpty(pageroInboundInvoiceData.Error))
                {
                    throw new ArgumentNullException(nameof(pageroInboundInvoiceData.Error));
                }
            }
            else
            {
                if (!pageroInboundInvoiceData.InvoiceId.HasValue)
                {
                    throw new ArgumentNullException(nameof(pageroInboundInvoiceData.InvoiceId));
                }
                if (!pageroInboundInvoiceData.CompanyId.HasValue)
                {
                    throw new ArgumentNullException(nameof(pageroInboundInvoiceData.CompanyId));
                }
            }

            var pageroInvoice = await _pageroInboundInvoiceDataRepository.GetById(id);
            if (pageroInvoice == null)
            {
                throw new WorkBookServerException($@"Pagero invoice data could not be found with id: {id}");
            }

            // All four outcome fields are overwritten as given, so a successful update replaces
            // any earlier Error with the DTO's value, which may be null.
            pageroInvoice.CompanyId = pageroInboundInvoiceData.CompanyId;
            pageroInvoice.InvoiceId = pageroInboundInvoiceData.InvoiceId;
            pageroInvoice.IsCreated = pageroInboundInvoiceData.IsCreated;
            pageroInvoice.Error = pageroInboundInvoiceData.Error;

            await _pageroInboundInvoiceDataRepository.Update(pageroInvoice);

            return id;
        }

        public async Task UpdateRecordOnError(int id, string errorMessage, bool excludeFromRetry = false)
        {
            await _pageroInboundInvoiceDataRepository.UpdateRecordOnError(id, errorMessage, excludeFromRetry);
        }

        public async Task<DateTime?> GetLastSynchronizationDate()
        {
            return await _pageroInboundInvoiceDataRepository.GetLastSynchronizationDate();
        }

        public async Task<IReadOnlyCollection<PageroInboundInvoiceDataModel>> GetInvoicesForRetry()
        {
            return await _pageroInboundInvoiceDataRepository.GetInvoicesForRetry();
        }

        public async Task<bool> PageroDocumentExistsInDB(string pageroDocumentId)
        {
            return await _pageroInboundInvoiceDataRepository.PageroDocumentExists(pageroDocumentId);
        }

        public async Task<bool> InvoiceIsImportedFromPagero(int invoiceId)
        {
            return await _pageroInboundInvoiceDataRepository.InvoiceIsImported(invoiceId);
        }

        public async Task UpdateRecordOnDeletion(int id, int deletedByResourceId, DateTime date, string reason = null, bool softDelete = false)
        {
            await _pageroInboundInvoiceDataRepository.UpdateRecordOnDeletion(id, deletedByResourceId, date, reason, softDelete);
        }

        public async Task<bool> AnyInvoiceHasProductionIntegrationMode(List<int> invoiceIds)
        {
            // A null or empty id list throws before any repository call.
            CheckInvoiceIdsParameter(invoiceIds);

            var data = await _pageroInboundInvoiceDataRepository.GetIntegrationModeData(invoiceIds);

            // Ids that match no stored data return false without any access check.
            if (data.Count == 0)
            {
                return false;
            }

            // Every row must carry the first row's CompanyId. For example, rows for companies 7, 7
            // and 9 throw ValidationException.
            var companyId = data[0].CompanyId;
            if (data.Any(x => x.CompanyId != companyId))
            {
                throw new ValidationException("All invoices must belong to the same company");
            }

            // Access is checked only after the rows agree on one company, so this single check
            // covers every invoice in the list.
            await _settingsAccessChecker.CheckAccessToFinance(companyId, true);

            // A missing IntegrationMode counts as 0 through GetValueOrDefault, so only rows stored
            // with mode 3 make the result true.
            return data.Any(x => x.IntegrationMode.GetValueOrDefault() == 3);
        }

        private static void CheckInvoiceIdsParameter(List<int> invoiceIds)
        {
            ArgumentNullException.ThrowIfNull(invoiceIds);

            if (invoiceIds.Count == 0)
            {
                throw new ArgumentException(@"Invoice IDs list cannot be empty", nameof(invoiceIds));
            }
        }
    }
}
