/*
 * Creates time-and-material invoices for the jobs of an invoices batch, one job at a time. For
 * each job, several steps run inside one CreateTransactionAsync callback: the customer lookups,
 * the new invoice, the selection of partial invoices up to toDate, their approval and transfer,
 * and the batch connection update. A failure for one job is caught and its message is written to
 * that job's batch connection, and the loop continues with the next job. The batch connection gets
 * the invoice id only after the transfer call has returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.DataAccess;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Jobs.Logic
{
    public class TimeAndMaterialInvoiceLogic(
        PelreTiaResolver workBookResolver,
        IDbConnector dbConnector,
        ITimeAndMaterialInvoiceDbContext dbContext,
        IJobInvoicesBatchConnectionLogic batchConnectionLogic,
        IJobBillingPlanInvoiceLogic jobBillingPlanInvoiceLogic,
        IConnectionReuser connectionReuser)
        : ITimeAndMaterialInvoiceLogic
    {
        private readonly PelreTiaResolver _workBookResolver = workBookResolver;

        private readonly IDbConnector _dbConnector = dbConnector;

        private readonly ITimeAndMaterialInvoiceDbContext _dbContext = dbContext;

        private readonly IJobInvoicesBatchConnectionLogic _batchConnectionLogic = batchConnectionLogic;

        private readonly IJobBillingPlanInvoiceLogic _jobBillingPlanInvoiceLogic = jobBillingPlanInvoiceLogic;

        private readonly IConnectionReuser _connectionReuser = connectionReuser;

        public async Task CreateBatchInvoiceTimeAndMaterialJobs(int invoicesBatchId, DateTime toDate)
        {
            // Jobs are fetched once up front; each row carries the job, customer, company, debtor
            // and batch connection ids used below.
            var batchInvoiceTimeAndMaterialJobs = await _dbContext.GetTimeAndMaterialJobs(invoicesBatchId);
            foreach (var job in batchInvoiceTimeAndMaterialJobs)
            {
                try
                {
                    // Called for each job before its transaction is opened.
                    _connectionReuser.ReuseConnection();

#pragma warning disable CA2007 // Consider calling ConfigureAwait on the awaited task
                    await _dbConnector.CreateTransactionAsync(async () =>
                    {
                        // Currency and language come from the job's customer, and the company
                        // permission for that customer can override the language.
                        var customerOnChangeReturn = await _workBookResolver.ResolveAsync<CustomerVisualization>(new JobCustomerRequest { Id = job.JobId });
                        var customerCompanyPermission = await _workBookResolver.ResolveAsync<CustomerCompanyPermission>(new CustomerCompanyPermissionCustomerCompanyRequest
                        {
                            ClientId = job.CustomerId,
                            CompanyId = job.CompanyId
                        });

                        // The invoice is dated toDate. Its LCID is the company permission's value
                        // when set and the customer's language otherwise, the debtor comes from
                        // the job, debtor, customer and company ids, and all four subtract and
                        // consolidation flags are off.
                        var newInvoice = await _workBookResolver.ResolveAsync<Invoice>(new InvoiceNewRequest
                        {
                            JobId = job.JobId,
                            InvoiceType = (int)InvoiceTypeEnum.TimeAndMaterial,
                            InvoiceDate = toDate,
                            CurrencyId = customerOnChangeReturn.CurrencyId,
                            LCID = customerCompanyPermission.LCID ?? customerOnChangeReturn.LanguageId,
                            DebtorId = await _jobBillingPlanInvoiceLogic.GetDebtorId(job.JobId, job.DebtorId, job.CustomerId, job.CompanyId),
                            SubtractOnAccountInvoice = false,
                            DoNotCapitalize = false,
                            SubtractCreditNotes = false,
                            ConsolidatedInvoice = false,
                        }, "PUT");

                        // Only partial invoices registered on or before toDate are marked as
                        // checked, so later ones stay out of this invoice; approval and transfer
                        // then work on the new invoice id.
                        var partialInvoices = await _workBookResolver.ResolveAsync<List<InvoicePartialInvoiceVisualization>>(new InvoicePartialInvoicesRequest { InvoiceId = newInvoice.Id });

                        // Select the APIs to use (according to the settings in the 'Time and material invoicing' form)
                        await _workBookResolver.ResolveAsync<List<InvoicePartialInvoiceVisualization>>(new InvoicePartialInvoiceLinesRequest
                        {
                            Checked = true,
                            PartialInvoices = partialInvoices.Where(x => x.ReferenceRegistrationDate <= toDate).ToList(),
                        }, "POST");

                        // Approve selection after internal controls in customer logic
                        await _workBookResolver.ResolveAsync<bool>(new ApprovePartialInvoiceLinesRequest { InvoiceId = newInvoice.Id }, "POST");

                        // Fill Invoice Lines with check apis
                        await _workBookResolver.ResolveAsync<bool>(new TransferPartialInvoiceLinesRequest { InvoiceId = newInvoice.Id, MethodId = 2 }, "PUT");

                        // update status to transferred on BatchConnection.
                        await _batchConnectionLogic.UpdateInvoiceId(job.BatchConnectionId, newInvoice.Id);

                    });
#pragma warning restore CA2007 // Consider calling ConfigureAwait on the awaited task
                }
                catch (Exception ex)
                {
                    // Only the exception message is stored, and the exception is not rethrown, so
                    // the next job still runs.
                    await _batchConnectionLogic.UpdateErrorDetails(job.BatchConnectionId, ex.Message);
                }
            }
        }
    }
}
