/*
 * Groups invoice operations that either query the job-invoice database context or send request
 * objects through the resolver. Deletion and automatic creation loop over ids and send one
 * resolver request per item, and deletion collects an outcome for each id instead of stopping. The
 * time-of-supply methods share GetSalesTaxMethod: any method other than Invoice turns the flag off
 * and makes the supply date null. Converted amounts take database totals through
 * GetConvertedAmount, which calls the currency converter only when the currencies differ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.DataAccess;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using ExceptionExtensions = WorkBook.Shared.DataAccess.Extensions.ExceptionExtensions;

namespace WorkBook.Jobs.Logic.Invoices
{
    public class InvoiceLogic(
        PelreTiaResolver workBookResolver,
        IJobInvoiceDbContext dbContext,
        IConfigurationFromDbGetter configurationFromDbGetter,
        IMessageProvider messageProvider)
        : IInvoiceLogic
    {
        private readonly PelreTiaResolver _workBookResolver = workBookResolver;

        private readonly IJobInvoiceDbContext _dbContext = dbContext;

        private readonly IConfigurationFromDbGetter _configurationFromDbGetter = configurationFromDbGetter;

        private readonly IMessageProvider _messageProvider = messageProvider;

        /// <summary>
        /// Returns results in input order, with duplicates kept; a null collection gives an empty
        /// list instead of throwing.
        /// </summary>
        public async Task<List<InvoiceDeleteResult>> DeleteInvoices(IReadOnlyCollection<int> invoiceIds)
        {
            var results = new List<InvoiceDeleteResult>();
            if (invoiceIds is null)
            {
                return results;
            }

            foreach (var invoiceId in invoiceIds)
            {
                try
                {
                    // Will return true or throw an exception
                    if (await _workBookResolver.ResolveAsync<bool>(new InvoiceDeleteRequest { Id = invoiceId }, "DELETE"))
                    {
                        // A false return adds no entry for this id, so the list can be shorter
                        // than the input.
                        results.Add(new InvoiceDeleteResult { Id = invoiceId });
                    }
                }
                catch (Exception ex)
                {
                    // Any failure becomes a parsed server message in that id's result, and the
                    // loop goes on, so one failed deletion does not stop the rest.
                    var exceptionParseValue = ExceptionExtensions.ParseServerMessage(ex);
                    results.Add(new InvoiceDeleteResult { Id = invoiceId, IsDeleted = false, ErrorMessage = exceptionParseValue.Value });
                }
            }

            return results;
        }

        public async Task<bool> GetValidTimeOfSupplyLines(int invoiceId, bool timeOfSupplyOnLines)
        {
            // A null method id also differs from Invoice, so it gives false as well.
            var salesTaxMethod = await GetSalesTaxMethod(invoiceId);

            // If sales tax method is not invoice -> Time Of Supply is always false
            if (salesTaxMethod != (int)SalesTaxMethodEnum.Invoice)
            {
                return false;
            }

            // Otherwise, return what was set by user
            return timeOfSupplyOnLines;
        }

        public async Task<DateTime?> GetSupplyDate(Invoice invoice, DateTime? supplyDate = null)
        {
            if (invoice is null)
            {
                // A null invoice is rejected with message WB1507 before any database access.
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.WB1507), MessageEnum.WB1507);
            }

            var salesTaxMethod = await GetSalesTaxMethod(invoice.Id);

            // If sales tax method is not invoice -> supplyDate is null
            if (salesTaxMethod != (int)SalesTaxMethodEnum.Invoice)
            {
                return null;
            }

            // If Time Of Supply is false -> supplyDate is null
            if (!invoice.TimeOfSupplyOnLines)
            {
                return null;
            }

            // If supplyDate has value -> Return the same supplyDate
            if (supplyDate.HasValue)
            {
                // A date passed in by the caller wins over a derived one, but only once both
                // checks above pass.
                return supplyDate;
            }

            // Otherwise, look for the invoice date and return it.
            supplyDate = invoice.Date;
            // Example: with Date 1 March and SalesDate 5 March, a true SV00682 gives 5 March; a
            // false one, or a null SalesDate, gives 1 March.
            if (_configurationFromDbGetter.GetSystemVariable<bool>(SystemVariableEnum.SV00682))
            {
                // If currently set, use invoice Sales date.
                if (invoice.SalesDate.HasValue)
                {
                    supplyDate = invoice.SalesDate;
                }
            }

            return supplyDate;
        }

        /// <summary>
        /// The id is nullable, and callers compare it against Invoice, so null counts as a
        /// non-invoice method.
        /// </summary>
        public async Task<int?> GetSalesTaxMethod(int invoiceId) => await _dbContext.GetSalesTaxMethodId(invoiceId);

        public async Task<List<InvoiceConvertedAmountVisualization>> GetInvoicesConvertedAmount(List<int> invoiceIds, int toCurrencyId)
        {
            var invoiceConvertedAmounts = new List<InvoiceConvertedAmountVisualization>();

            // The output follows the rows the context returns, so an id with no total row gets no
            // entry; conversions run one after another.
            var invoiceTotalAmounts = await _dbContext.GetInvoicesTotalAmountCurrency(invoiceIds);
            foreach (var invoiceTotalAmount in invoiceTotalAmounts)
            {
                var convertedAmount = await GetConvertedAmount(invoiceTotalAmount, toCurrencyId);

                invoiceConvertedAmounts.Add(new InvoiceConvertedAmountVisualization
                {
                    InvoiceId = invoiceTotalAmount.InvoiceId,
                    ConvertedInvoiceAmount = convertedAmount
                });
            }

            return invoiceConvertedAmounts;
        }

        private async Task<decimal> GetConvertedAmount(InvoiceTotalAmountCurrency invoiceTotalAmount, int toCurrencyId)
        {
            // When the currencies match, the converter is skipped and the total is returned
            // unchanged.
            if (invoiceTotalAmount.CurrencyId == toCurrencyId)
            {
                return invoiceTotalAmount.TotalAmount;
            }
            else
            {
                // The conversion uses the invoice date as its rate date and passes the job id
                // along.
                return await _workBookResolver.ResolveAsync<decimal>(new CurrencyConvertRequest()
                {
                    Amount = invoiceTotalAmount.TotalAmount,
                    FromCurrencyId = invoiceTotalAmount.CurrencyId,
                    ToCurrencyId = toCurrencyId,
                    PerDate = invoiceTotalAmount.InvoiceDate,
                    JobId = invoiceTotalAmount.JobId
                });
            }
        }

        public async Task AddInvoicePriceQuoteLink(int invoiceId, params int[] priceQuoteIds)
        {
            // All quote ids go to the context in a single call.
            await _dbContext.TryInsertInvoicePriceQuoteLink(invoiceId, priceQuoteIds);
        }

        public async Task<IReadOnlyCollection<InvoicePriceQuoteLink>> GetInvoicePriceQuoteLinks(int invoiceId)
        {
            return await _dbContext.GetInvoicePriceQuoteLinks(invoiceId);
        }

        public async Task<bool> DeletePriceQuoteInvoiceLink(int invoiceId, int priceQuoteId)
        {
            return await _dbContext.DeletePriceQuoteInvoiceLink(invoiceId, priceQuoteId);
        }

        /// <summary>
        /// The project's trigger (enum 1006): 2 invoices the delivery job at status 3 (for invoicing), 3 at status 4
        /// (invoiced/finalized); 0 (no invoice) and 1 (price quote approved) create none here. A job that already has
        /// an invoice gets no second one. The invoice has the default type for new invoices and today's date; null
        /// stands for every delivery job.
        /// </summary>
        public async Task CreateInvoiceIfToBeDone(int? jobId)
        {
            // A null jobId asks for every delivery job at its trigger; if none are found, the
            // method stops before querying existing invoices.
            var jobIds = await _dbContext.GetDeliveryJobsAtInvoiceTrigger(jobId);
            if (jobIds.Count == 0)
                return;

            var invoiced = await _dbContext.GetJobsWithInvoice(jobIds);
            // Except drops jobs that already have an invoice and also removes duplicate ids, so
            // each job gets at most one new invoice per call.
            foreach (var id in jobIds.Except(invoiced))
            {
                // Invoices are created one by one with no catch here, so a failure stops the
                // remaining jobs; the default type is read again for each job.
                await _workBookResolver.ResolveAsync<Invoice>(new InvoiceNewRequest
                {
                    JobId = id,
                    InvoiceType = _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.InvoiceCreateNewDefaultType),
                    InvoiceDate = DateTime.Today
                }, "PUT");
            }
        }
    }
}
