using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Integration.Sage50;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Integration.Sage50;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;

namespace WorkBook.Integration.Sage50.Module.Services
{
    /// <summary>
    /// The Sage 50 integration: the external references of an invoice's lines, marking an invoice
    /// as booked and setting its external invoice number.
    /// </summary>
    [Authenticate]
    public class Sage50Service : WorkBookService
    {
        /// <summary>
        /// The payment status (invoice status header 444) that stands for 'Invoice &amp; Booked' on
        /// systems without finance, see Invoice.PaymentStatusForSystemsWithoutFinance.
        /// </summary>
        private const int InvoiceBookedStatus = 70;

        /// <summary>
        /// Returns the activity/department external references of the invoice's lines; with a
        /// LineId only those of that line.
        /// </summary>
        public async Task<List<Sage50InvoiceLineActivityDepartmentExternalReferenceVisualization>> Get(Sage50ActivityReferenceCodeRequest request)
        {
            // Reading the invoice through the invoice service checks the caller's access to its job.
            await GetInvoice(request.Id);

            var q = Db.From<Sage50InvoiceLineActivityDepartmentExternalReferenceVisualization>();
            q.Where(x => x.InvoiceId == request.Id);

            if (request.LineId.HasValue)
            {
                q.Where(x => x.Id == request.LineId.Value);
            }

            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Marks the invoice as booked. An invoice that is booked already is left as it is, so
        /// repeating the call has no further effect.
        /// </summary>
        public async Task<bool> Post(Sage50Book request)
        {
            ReuseConnection();

            var invoice = await GetInvoice(request.Id);

            if (invoice.PaymentStatusForSystemsWithoutFinance.GetValueOrDefault() != InvoiceBookedStatus)
            {
                await ResolveAsync<Invoice>(new InvoiceChangePaymentRequest { Id = invoice.Id }, "POST", null);

                var status = await Db.ScalarAsync<int>(Db.From<Invoice>().Where(x => x.Id == invoice.Id).Select(x => x.Status));
                SendToChannel("InvoiceUpdated", new[] { new { Id = invoice.Id, Status = status, Type = "Update" } });
            }

            return true;
        }

        /// <summary>
        /// Sets the external invoice number of an invoice that is not booked yet, replacing the one
        /// stored before.
        /// </summary>
        public async Task<bool> Post(Sage50ExternalInvoiceNumber request)
        {
            ReuseConnection();

            if (string.IsNullOrEmpty(request.ExternalInvoiceNumber))
                throw new WorkBookServerException("External invoice number is required");

            var invoice = await GetInvoice(request.Id);

            if (invoice.PaymentStatusForSystemsWithoutFinance.GetValueOrDefault() == InvoiceBookedStatus)
                throw new WorkBookServerException("The external invoice number cannot be set on a booked invoice");

            await Db.UpdateOnlyAsync(() => new Invoice { ExternalReference = request.ExternalInvoiceNumber }, x => x.Id == request.Id);

            SendToChannel("InvoiceUpdated", new[] { new { Id = invoice.Id, Status = invoice.Status, Type = "Update" } });

            return true;
        }

        private async Task<Invoice> GetInvoice(int id)
        {
            var invoice = await ResolveAsync<Invoice>(new InvoiceRequest { Id = id });

            if (invoice == null)
            {
                throw MessageException((MessageEnum)64507);
            }

            return invoice;
        }
    }
}
