/*
 * Carries one inbound document record in two shapes. The first constructor describes a freshly
 * fetched document and throws ArgumentNullException for a null or empty invoice id, document id or
 * JSON payload. The second reports the outcome of turning that document into an invoice. Each
 * constructor leaves the other's properties at their defaults, and because every property has a
 * public setter, the checks hold only at construction.
 */
using System;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.PageroInboundInvoice.DTO
{
    public class PageroInboundInvoiceDataDTO
    {
        public PageroInboundInvoiceDataDTO(string pageroInvoiceId, string pageroDocumentId, DateTime synchronizationDate, 
                                            string invoicePageroData, PageroIntegrationMode integrationMode)
        {
            if (string.IsNullOrEmpty(pageroInvoiceId))
            {
                throw new ArgumentNullException(nameof(pageroInvoiceId));
            }
            PageroInvoiceId = pageroInvoiceId;

            if (string.IsNullOrEmpty(pageroDocumentId))
            {
                throw new ArgumentNullException(nameof(pageroDocumentId));
            }
            PageroDocumentId = pageroDocumentId;

            if (string.IsNullOrEmpty(invoicePageroData))
            {
                throw new ArgumentNullException(nameof(invoicePageroData));
            }
            InvoicePageroData = invoicePageroData;

            SynchronizationDate = synchronizationDate;
            IntegrationMode = integrationMode;
        }

        /// <summary>
        /// Outcome shape: UpdateData in the logic class requires InvoiceId and CompanyId when
        /// isCreated is true, and a non-empty error when it is false.
        /// </summary>
        public PageroInboundInvoiceDataDTO(bool isCreated, int? companyId, int? invoiceId, string error)
        {
            IsCreated = isCreated;
            CompanyId = companyId;
            InvoiceId = invoiceId;
            Error = error;
        }

        public string PageroInvoiceId { get; set; }
        public string PageroDocumentId { get; set; }        
        public DateTime SynchronizationDate { get; set; }
        public PageroIntegrationMode IntegrationMode { get; set; }
        public string InvoicePageroData { get; set; }
        public bool IsCreated { get; set; }
        public int? CompanyId { get; set; }
        public int? InvoiceId { get; set; }
        public string Error { get; set; }
    }
}
