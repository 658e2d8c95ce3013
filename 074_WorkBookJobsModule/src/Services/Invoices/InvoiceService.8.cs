using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;

namespace WorkBook.Jobs.Module.Services.Invoices
{
	public partial class InvoiceService : WorkBookService
	{
        /// <summary>
        /// Patches an invoice (the patch that Post(Invoice) and Patch(InvoicesPatchRequest) hand on to; written, no
        /// file holds it). An open invoice takes any field. A locked invoice (a number, or status above 10) takes a
        /// patch only through edit after dark (request.AfterDark), and then only the fields that
        /// FinalizedInvoiceChangableFields lists plus the payment fields the payment-term setting grants. A new payment
        /// term gives a new due date unless the patch sets one; the change is logged on the job.
        /// </summary>
        private async Task<Invoice> PatchInternal(InvoicesPatchRequest request)
        {
            var po = await this.PatchObject<Invoice>(_userSessionProvider, request.Patch);

            await ResolveAsync(new JobAccessCheckRequest { Id = po.Original.JobId });

            var changes = po.GetChangedFields();

            if (!string.IsNullOrEmpty(po.Original.Number) || po.Original.Status > 10)
            {
                if (!request.AfterDark)
                {
                    checkInvoiceLocked(po.Original);
                }

                var allowedFields = await Get(new FinalizedInvoiceChangableFields { Id = po.Original.Id });
                allowedFields.AddRange(sysvar773AllowedFields());

                if (changes.Any(x => !allowedFields.Contains(x)))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceIsLocked), MessageEnum.InvoiceIsLocked);
                }
            }

            if (changes.Contains(nameof(Invoice.PayTermId)) && !changes.Contains(nameof(Invoice.DueDate)) && po.Current.PayTermId.HasValue)
            {
                await SetDueDateAsync(po);
            }

            var invoice = await po.Execute(true);
            await AddInvoiceJobLogAsync(invoice);

            return invoice;
        }

        /// <summary>
        /// Copies dimension values from the invoice lines mapped in linelookup, which is passed
        /// through as given.
        /// </summary>
        private async Task UpdateJobFlagged(Invoice targetinvoice, Dictionary<int, int> linelookup) 
		{
            var job = await ResolveAsync(new JobRequest { Id = targetinvoice.JobId }) as JobViewVisualization;
            var dictionarynew = new Dictionary<int, int>();
            // The department override is added only when the job has a department; otherwise an
            // empty override dictionary is sent and the values are copied unchanged.
            if(job.CompanyDepartmentId != null) 
			{
                dictionarynew.Add(13, (int)job.CompanyDepartmentId);
            }
            await ResolveAsync(new DimensionValuesDuplicateInternalRequest
            {
                CompanyId = job.CompanyId,
                LineIdDictionary = linelookup.ToDictionary(x => x.Key, x => new List<int> { x.Value }),
                FromLineType = DimensionReferenceKey.InvoiceLine,
                DimensionValueOverride = dictionarynew
            }, "POST");
        }

        /// <summary>
        /// The task is returned unawaited, so the caller must await it to observe failures.
        /// </summary>
        private Task AddInvoiceJobLogAsync(Invoice invoice)
        {
            return ResolveAsync(new JobLog
            {
                JobId = invoice.JobId,
                JobObject = 7,
                UpdateType = 2,
                ObjectId = invoice.Id,
                Status = 10
            }, "PUT");
        }

		private async Task SetDueDateAsync(IPatchDataObject<Invoice> po)
		{
			// Callers must ensure a payment term is set: PayTermId.Value throws
			// InvalidOperationException when it is null. The due date is derived from the current
			// voucher date.
			po.Current.DueDate = await Get(new PaymentTermCalculateDateRequest
			{
				PaymentTermId = po.Current.PayTermId.Value,
				VoucherDate = po.Current.Date
			});
		}

		/// <summary>
		/// Compares against the invoice's current (patched) value, not its stored original.
		/// </summary>
		private static bool IsPaymentStatusForSystemsWithoutFinance(int paymentStatus, IPatchDataObject<Invoice> po)
		{
			return paymentStatus == po.Current.PaymentStatusForSystemsWithoutFinance;
		}
    }
}
