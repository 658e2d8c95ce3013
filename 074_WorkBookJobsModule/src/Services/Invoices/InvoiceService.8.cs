using ServiceStack;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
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
                LineIdDictionary = linelookup,
                FromLineType = DimensionReferenceKey.Invoice,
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
