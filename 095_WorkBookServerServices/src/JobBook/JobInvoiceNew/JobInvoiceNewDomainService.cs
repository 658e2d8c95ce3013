/*
 * Serves a new invoice's figures and its media step to the client. GetJobInvoiceAmountValuesSP
 * calls the amount procedure with the current user's id and the invoice id. It reads the
 * procedure's output parameters back and packs them into one JobInvoiceAmounts object.
 * JobInvoiceInsertMediaData runs the media procedure for an invoice and returns nothing. Both
 * methods read the procedure's integer return value and hand any nonzero code to
 * ThrowExceptionFromErrorID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobInvoiceNew
{
    /// <summary>
    /// The new invoice's amounts and media data (the client's JobInvoiceNewDomainContext): the amounts come from the
    /// invoice amount procedure's output values, the media data from its procedure.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class JobInvoiceNewDomainService : WorkBookDomainService<JobInvoiceNewDataClassesDataContext>
    {
        // The entity's query; the amounts of one invoice come through GetJobInvoiceAmountValuesSP.
        public IQueryable<JobInvoiceAmounts> GetJobInvoiceAmounts()
        {
            // Always empty, so a query from the client never yields amounts. A populated object
            // comes only from the invoke operation below.
            return new List<JobInvoiceAmounts>().AsQueryable();
        }

        [Invoke]
        public JobInvoiceAmounts GetJobInvoiceAmountValuesSP(int invId)
        {
            // Every output starts as null and the procedure fills it through the ref arguments.
            // Any output the procedure leaves null ends up as an empty string or as zero further
            // down.
            string jobCurrencyCode = null, invoiceCurrencyCode = null;
            double? revenue = null, grossProfit = null, grossProfitPercent = null, contributionMargin = null, contributionMarginPercent = null;
            double? revenueCurrency = null, grossProfitCurrency = null, grossProfitCurrencyPercent = null, contributionMarginCurrency = null, contributionMarginCurrencyPercent = null;
            double? hours = null;

            // The current user's id goes first, then the invoice id. The remaining arguments are
            // all outputs, in the order the procedure mapping declares them.
            var result = this.DataContext.GetJobInvoiceAmountValues(CurrentUser.UserID, invId, ref jobCurrencyCode, ref invoiceCurrencyCode,
                ref revenue, ref grossProfit, ref grossProfitPercent, ref contributionMargin, ref contributionMarginPercent,
                ref revenueCurrency, ref grossProfitCurrency, ref grossProfitCurrencyPercent, ref contributionMarginCurrency, ref contributionMarginCurrencyPercent,
                ref hours);

            // Zero means success. Any other value is passed on as an error id.
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }

            // Each percent output is multiplied by 100, so 0.25 becomes 25; the other amounts and
            // the hours are taken as they are. Convert.ToDecimal keeps at most 15 significant
            // digits of a double. It throws an OverflowException for NaN, for infinity and for
            // values outside decimal's range.
            return new JobInvoiceAmounts
            {
                InvId = invId,
                JobCurrencyCode = jobCurrencyCode ?? "",
                InvoiceCurrencyCode = invoiceCurrencyCode ?? "",
                Revenue = Convert.ToDecimal(revenue.GetValueOrDefault()),
                GrossProfit = Convert.ToDecimal(grossProfit.GetValueOrDefault()),
                GrossProfitPercent = Convert.ToDecimal(grossProfitPercent.GetValueOrDefault()) * 100,
                ContributionMargin = Convert.ToDecimal(contributionMargin.GetValueOrDefault()),
                ContributionMarginPercent = Convert.ToDecimal(contributionMarginPercent.GetValueOrDefault()) * 100,
                RevenueCurrency = Convert.ToDecimal(revenueCurrency.GetValueOrDefault()),
                GrossProfitCurrency = Convert.ToDecimal(grossProfitCurrency.GetValueOrDefault()),
                GrossProfitCurrencyPercent = Convert.ToDecimal(grossProfitCurrencyPercent.GetValueOrDefault()) * 100,
                ContributionMarginCurrency = Convert.ToDecimal(contributionMarginCurrency.GetValueOrDefault()),
                ContributionMarginCurrencyPercent = Convert.ToDecimal(contributionMarginCurrencyPercent.GetValueOrDefault()) * 100,
                Hours = Convert.ToDecimal(hours.GetValueOrDefault())
            };
        }

        // The supply date is left to the procedure (the client sends none).
        [Invoke]
        public void JobInvoiceInsertMediaData(int invoiceId)
        {
            // The procedure's rows are not read. Only its return value is checked below, where a
            // nonzero code is handed on as an error id.
            var result = this.DataContext.JobInvoiceInsertMediaData(invoiceId, null);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }
    }
}
