using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Logic;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
// using WorkBook.Shared.ServiceModel.Responses.Job.Invoices; (namespace held by no part)
// using WorkBook.Shared.DataAccess.ValueObjects; (namespace held by no part)
using WorkBook.Shared.Constants;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
// using WorkBook.Jobs.BusinessModel.Entities; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Jobs.DataAccess.StoredProcedures; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Jobs.BusinessModel.Services.Job.Calculation.ManagedType; (namespace held by no part)
using System.Net.Mail;
using System.Reflection;
using WorkBook.Shared.ServiceModel.Converters;
// using WorkBook.Jobs.DataAccess.Entities; (namespace held by no part)
using System.Data;
// using WorkBook.Shared.ServiceModel.Requests.Media; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ValueObjects; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.DataAccess;
using WorkBook.Jobs.ServiceModel.DTO.Invoices;
// using WorkBook.Shared.DataAccess.Positions; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job.Price; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.DataAccess.Configs; (namespace held by no part)
// using WorkBook.Shared.DataAccess.CompanyNo; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
// using WorkBook.Shared.ServiceModel.Exceptions.CompanyNo; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.TimeRegistrations; (namespace held by no part)
// using WorkBook.Shared.Extensions; (namespace held by no part)
// using Dummy = WorkBook.Jobs.DataAccess.Entities.Dummy; (namespace held by no part)
using WorkBook.Settings.Logic;
// using WorkBook.Shared.DataAccess.Videos; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.TimeRegistrations; (namespace held by no part)
// using Manifestation = WorkBook.Shared.DataAccess.Entities.Manifestation; (namespace held by no part)
// using WorkBook.Shared.DataAccess.AI; (namespace held by no part)
using ServiceStack.OrmLite.Legacy;
using ServiceStack.Text;
using System.IO.Compression;
using ServiceStack.Data;
// using WorkBook.Jobs.BusinessModel.Services.PricingPartner; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.SystemVariables; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Constants; (namespace held by no part)
using WorkBook.Jobs.DataAccess;
// using Facility = WorkBook.Shared.DataAccess.Entities.Facility; (namespace held by no part)
using WorkBook.AI.Interfaces;
using WorkBook.Shared.ServiceModel.DTO.Core;
using Microsoft.Extensions.Logging;
// using WorkBook.Jobs.Logic.Services.Invoice; (namespace held by no part)
using Convert = System.Convert;
// using WorkBook.Shared.DataAccess.Events; (namespace held by no part)
using Microsoft.Extensions.Logging.Abstractions;
using System.Runtime.Intrinsics.Arm;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.Responses;
// using WorkBook.Shared.DataAccess.LegalEntities; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Delivery; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Delivery; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Extensions.Job.Invoices; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.SalesOrders; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Job.SalesOrders; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.SalesOrders; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Quotes; (namespace held by no part)
// using WorkBook.Jobs.ServiceModel.Extensions.Invoices; (namespace held by no part)
// using Setup = WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Setup; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.Services.Job.Invoicing.Setup; (namespace held by no part)
// using CompanyInfo = WorkBook.Shared.ServiceModel.DTO.Job.Invoices.CompanyInfo; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Extensions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using ExchangeRateJson = WorkBook.Jobs.DataAccess.Entities.ExchangeRateJson; (namespace held by no part)
// using ExchangeRateRecord = WorkBook.Jobs.DataAccess.Entities.ExchangeRateRecord; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Quotes.JobCostArchives; (namespace held by no part)
// using WorkBook.Jobs.BusinessModel.BusinessLogic; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Manifest.Deliverables; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ValueObjects.Job; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Quotes.JobCostArchives; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Delivery; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Servicestack; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.Quotes.ProjectDelivery; (namespace held by no part)
// using WorkBook.Jobs.ServiceModel.DTO.JobDelivery; (namespace held by no part)
// using WorkBook.Jobs.ServiceModel.Requests.Job.Invoices; (namespace held by no part)
// using WorkBook.AI.Selvomex.Core; (namespace held by no part)
// using WorkBook.Shared.DataAccess.JobJobPriceArchives; (namespace held by no part)
// using WorkBook.AI.Interfaces.Core; (namespace held by no part)
// using WorkBook.AI.Interfaces.Models; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.Job.AssetOrder; (namespace held by no part)
// using WorkBook.Shared.DataAccess.ExpenseClaimBatches; (namespace held by no part)
// using WorkBook.Job.Module.Services.AI; (namespace held by no part)
using Invoice = WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice;

namespace WorkBook.Jobs.Module.Services.Invoices
{
    public partial class InvoiceService : WorkBookService
    {

        public async Task<JobInvoiceAmount> Get(JobInvoiceAmountRequest request)
        {
            // This goes through the invoice Get endpoint first, so an unknown or inaccessible id
            // fails with NotFound before the procedure runs.
            var invoice = await Get(new InvoiceRequest() { Id = request.Id });

            if (invoice == null)
                throw MessageException(MessageEnum.NotFound);

            using IDbCommand sp = Db.SqlProc("GetJobInvoiceAmountValues", new { LoginUserId = UserSession.UserId, InvoiceId = request.Id });
            JobInvoiceAmount result = new JobInvoiceAmount();

            IDbDataParameter JobCurrencyCode = sp.AddParam("JobCurrencyCode", null, ParameterDirection.Output, DbType.String);
            IDbDataParameter InvoiceCurrencyCode = sp.AddParam("InvoiceCurrencyCode", null, ParameterDirection.Output, DbType.String);
            IDbDataParameter Revenue = sp.AddParam("Revenue", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter GrossProfit = sp.AddParam("GrossProfit", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter GrossProfitPercent = sp.AddParam("GrossProfitPercent", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter ContributionMargin = sp.AddParam("ContributionMargin", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter ContributionMarginPercent = sp.AddParam("ContributionMarginPercent", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter RevenueCurrency = sp.AddParam("RevenueCurrency", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter GrossProfitCurrency = sp.AddParam("GrossProfitCurrency", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter GrossProfitCurrencyPercent = sp.AddParam("GrossProfitCurrencyPercent", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter ContributionMarginCurrency = sp.AddParam("ContributionMarginCurrency", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter ContributionMarginCurrencyPercent = sp.AddParam("ContributionMarginCurrencyPercent", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter Hours = sp.AddParam("Hours", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter VatAmount = sp.AddParam("VatAmount", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter VatAmountCurrency = sp.AddParam("VatAmountCurrency", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter CurrencyRate = sp.AddParam("CurrencyRate", null, ParameterDirection.Output, DbType.Double);
            IDbDataParameter CurrencyDate = sp.AddParam("CurrencyDate", null, ParameterDirection.Output, DbType.DateTime);

            // The output parameters are only filled after execution, so every read below must come
            // after this call.
            await sp.ExecuteNonQueryAsync();

            // Missing currency codes become empty strings and missing amounts become 0, so the
            // response never carries nulls.
            result.JobCurrencyCode = JobCurrencyCode.Value == DBNull.Value ? "" : Convert.ToString(JobCurrencyCode.Value);
            result.InvoiceCurrencyCode = InvoiceCurrencyCode.Value == DBNull.Value ? "" : Convert.ToString(InvoiceCurrencyCode.Value);
            result.Revenue = Revenue.Value == DBNull.Value ? 0 : Convert.ToDecimal(Revenue.Value);
            result.GrossProfit = GrossProfit.Value == DBNull.Value ? 0 : Convert.ToDecimal(GrossProfit.Value);
            // The procedure returns margin percentages as fractions, so they are scaled to percent
            // here; for example, 0.25 becomes 25. The same applies to the other Percent fields.
            result.GrossProfitPercent = GrossProfitPercent.Value == DBNull.Value ? 0 : Convert.ToDecimal(GrossProfitPercent.Value) * 100;
            result.ContributionMargin = ContributionMargin.Value == DBNull.Value ? 0 : Convert.ToDecimal(ContributionMargin.Value);
            result.ContributionMarginPercent = ContributionMarginPercent.Value == DBNull.Value ? 0 : Convert.ToDecimal(ContributionMarginPercent.Value) * 100;
            result.RevenueCurrency = RevenueCurrency.Value == DBNull.Value ? 0 : Convert.ToDecimal(RevenueCurrency.Value);
            result.GrossProfitCurrency = GrossProfitCurrency.Value == DBNull.Value ? 0 : Convert.ToDecimal(GrossProfitCurrency.Value);
            result.GrossProfitCurrencyPercent = GrossProfitCurrencyPercent.Value == DBNull.Value ? 0 : Convert.ToDecimal(GrossProfitCurrencyPercent.Value) * 100;
            result.ContributionMarginCurrency = ContributionMarginCurrency.Value == DBNull.Value ? 0 : Convert.ToDecimal(ContributionMarginCurrency.Value);
            result.ContributionMarginCurrencyPercent = ContributionMarginCurrencyPercent.Value == DBNull.Value ? 0 : Convert.ToDecimal(ContributionMarginCurrencyPercent.Value) * 100;
            result.Hours = Hours.Value == DBNull.Value ? 0 : Convert.ToDecimal(Hours.Value);
            result.VatAmount = VatAmount.Value == DBNull.Value ? 0 : Convert.ToDecimal(VatAmount.Value);
            result.VatAmountCurrency = VatAmountCurrency.Value == DBNull.Value ? 0 : Convert.ToDecimal(VatAmountCurrency.Value);
            // A missing rate becomes 0, so callers cannot tell "no rate" from a real zero rate.
            result.CurrencyRate = Convert.ToDecimal(CurrencyRate.Value == DBNull.Value ? 0 : CurrencyRate.Value);
            // When the procedure returns no date, Convert.ToDateTime(null) gives
            // DateTime.MinValue, not null, so callers see 0001-01-01 rather than an empty value.
            result.CurrencyDate = Convert.ToDateTime(CurrencyDate.Value == DBNull.Value ? null : CurrencyDate.Value);

            return result;
        }

        private void checkInvoiceLocked(Invoice invoice)
        {
            // An invoice counts as locked once it has a number, or once its status is above 10.
            // Only status 10 or lower, without a number, can still be written to.
            if (!string.IsNullOrEmpty(invoice.Number) || invoice.Status > 10)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceIsLocked), MessageEnum.InvoiceIsLocked);
            }
        }


        public async Task<Invoice> Put(InvoiceDuplicateRequest request)
        {
            ReuseConnection();

            //default values
            request.CopyNotes = request.CopyNotes ?? true;
            request.CopyHeader = request.CopyHeader ?? true;
            request.CopyMaterialCalculation = request.CopyMaterialCalculation ?? true;
            request.RemoveExistingLinesAndPhases = request.RemoveExistingLinesAndPhases ?? true;
            request.CopyLines = request.CopyLines ?? true;

            //get source invoice and existing invoice if applicable
            var copyinvoice = await Get(new InvoiceRequest() { Id = request.OriginalInvoiceId });

            if (copyinvoice == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.NotFound) + Environment.NewLine + request.OriginalInvoiceId, MessageEnum.NotFound);
            }

            // Invoices that carry retainer data cannot be duplicated.
            if (copyinvoice.RetainerProjectDeliveryJobPriceId != null)
            {
                throw MessageException(MessageEnum.CantCopyInvoiceWithRetainerData, request.OriginalInvoiceId.ToString());
            }

            Invoice targetinvoice = null;
            string newTitle = null;
            bool doNotCapitalize = false;

            if (request.InvoiceId != null)
            {
                // The source and target must be different invoices; copying an invoice onto itself
                // is rejected.
                if (request.InvoiceId.Value == request.OriginalInvoiceId)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceIdDuplicationInvalid), MessageEnum.InvoiceIdDuplicationInvalid);
                }

                targetinvoice = await Get(new InvoiceRequest() { Id = request.InvoiceId.Value });

                if (targetinvoice == null)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.NotFound) + Environment.NewLine + request.InvoiceId, MessageEnum.NotFound);
                }

                // The target must still be editable, because its lines and phases may be replaced
                // by the copy.
                checkInvoiceLocked(targetinvoice);

                //take the target invoice's type if no invoice type was given
                if (!request.InvoiceTypeId.HasValue)
                {
                    // With no explicit type, the copy keeps the target's type. Without a target,
                    // it falls back to the source's type further down.
                    request.InvoiceTypeId = (int)targetinvoice.TypeId;
                }
            }

            request.InvoiceDate = request.InvoiceDate ?? DateTime.Today;            

            //remove the time from Invoice Date
            request.InvoiceDate = request.InvoiceDate?.Date;

            //validate and get invoice type
            if (request.InvoiceTypeId != null)
            {
                var v = await Get(new InvoiceTypesVisualizationRequest());
               
                // A type id must be below 10 and also appear in the visualization list. Either
                // failure rejects the request.
                if (request.InvoiceTypeId >= 10 || !v.Any(x => x.Value == request.InvoiceTypeId))
                {
                    throw new WorkBookServerException("Invalid invoice type {0}".Fmt(request.InvoiceTypeId));
                }

            }
            else
            {
                request.InvoiceTypeId = (int)copyinvoice.TypeId;
            }

            //if new type get title for copy
            if (request.InvoiceTypeId != copyinvoice.TypeId)
            {
                var titles = await Get(new SetupInvoiceTitlesRequest() { InvoiceTypeId = request.InvoiceTypeId, LanguageCodeId = copyinvoice.LanguageId });
                // Descending on IsDefault puts the default title first. If no titles exist for
                // this type and language, the result is null and the source title is used instead.
                newTitle = titles.OrderByDescending(x => x.IsDefault).FirstOrDefault()?.TypeTitle;
            }

            newTitle = newTitle ?? copyinvoice.Title;

            //Create transaction and begin
            await CreateTransactionAsync(async () =>
            {
            });

            return await Get(new InvoiceRequest() { Id = targetinvoice.Id });

        }

        [RequiredRole("2")]
        public async Task<Invoice> Post(InvoiceRecalculateRequest request)
        {
            // The invoice is read again after recalculation so the response reflects the amounts
            // the procedure stored.
            await recalculateInvoice(request.Id);     
            return await Get(new InvoiceRequest() { Id = request.Id });
        }

        private async Task recalculateInvoice(int invoiceId) 
        {
            var invoice = await Get(new InvoiceRequest() { Id = invoiceId });
            // Recalculation runs only for a status 10 invoice that has no number. Any other
            // invoice, including a missing one, is left unchanged without an error, and the caller
            // still gets the current invoice back.
            if (invoice != null && invoice.Status == 10 && invoice.Number == null)
            {            
                using IDbCommand sp = Db.SqlProc("JobInvoiceRecalc", new { WithPrecalculation = false });
                // The procedure takes a set of ids as a table parameter, so the single id is
                // wrapped in a one-element list.
                sp.Parameters.Add(WBIds.CreateUniqueIdsSqlParameter("IdCollection", new List<int>() { invoiceId }));
                await sp.ExecuteNonQueryAsync();
            }
        }

        [RequiredRole("2")]
        public async Task<bool> Put(CopyPriceToInvoiceRequest request)
        {
            // This endpoint forwards to the Post overload that takes the same request type.
            return await Post(request);
        }

        /// <summary>
        /// Copies a price quote into an unlocked invoice through JobInvCopyBdg (the procedure the
        /// application server runs for the same copy: invoice, user, price quote, and what to copy),
        /// then recalculates the invoice.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Post(CopyPriceToInvoiceRequest request)
        {
            var invoice = request.Id.HasValue ? await Get(new InvoiceRequest() { Id = request.Id.Value }) : null;

            if (invoice == null)
            {
                throw MessageException(MessageEnum.NotFound);
            }

            checkInvoiceLocked(invoice);

            await CreateTransactionAsync(async () =>
            {
                using IDbCommand sp = Db.SqlProc("JobInvCopyBdg", new
                {
                    InvId = invoice.Id,
                    UID = UserSession.UserId,
                    BdgId = request.PriceId,
                    CopyHead = request.CopyHeader,
                    CopyDtl = request.CopyDetails,
                    CopyNote = request.CopyNotes
                });
                await sp.ExecuteNonQueryAsync();
                await recalculateInvoice(invoice.Id);
            });

            return true;
        }

        [RequiredRole("2")]
        public async Task<bool> Post(CopyPriceQuotePaymentSchemeToInvoiceRequest request)
        {
            //exit if no payment schemes enabled
            if (request.PaymentId == null)
            {
                return false;
            }

            //get invoice and locked values
            var invoice = request.Id.HasValue ? await Get(new InvoiceRequest() { Id = request.Id.Value }) : null;

            if (invoice == null)
            {
                throw MessageException(MessageEnum.NotFound);
            }

            // Price quote data is not copied onto invoices that carry retainer data.
            if (invoice.RetainerProjectDeliveryJobPriceId.HasValue)
            {
                throw MessageException(MessageEnum.CantCopyPriceQuoteIfInvoiceContainsRetainerData, invoice.Id.ToString());
            }

            // With value 1, each quote must have status 40 or higher; with value 2, status 50 or
            // higher. Any other value skips the status check.
            var sysVariable1121 = GetSystemVariable<int>(SystemVariableEnum.StatusForInvoicingFixedPriceQuote);
            // The supply date is worked out once and shared by every payment row copied below.
            var supplyDate = await _invoiceLogic.GetSupplyDate(invoice, null);
            var priceQuotes = new List<int>(request.PaymentId.Count);            
                      
            //fetch data from all priceQuoteIds
            foreach (var PaymentId in request.PaymentId)
            {
                var jobPricePaymentSchedule = await Db.SingleByIdAsync<JobPricePaymentSchedule>(PaymentId);

                if (jobPricePaymentSchedule == null)
                {
                    // An unknown payment schedule id stops the whole request at that point.
                    // Payments handled earlier in the loop have already been copied.
                    throw new WorkBookMessageException(GetMessage(MessageEnum.NoInvoiceCreatedSinceNotGeneratedFromPriceQuote), MessageEnum.NoInvoiceCreatedSinceNotGeneratedFromPriceQuote);
                }

                // A quote is looked up for each payment, so the same quote can be added to the
                // link list more than once when several of its payments are sent.
                var priceQuote = await Db.SingleByIdAsync<JobPrice>(jobPricePaymentSchedule.PriceId);

                if (sysVariable1121 == 1 && priceQuote.Status < 40)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceIsCreationIsTooEarlyStatusOfficial), MessageEnum.InvoiceIsCreationIsTooEarlyStatusOfficial);
                }

                if (sysVariable1121 == 2 && priceQuote.Status < 50)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.InvoiceIsCreationIsTooEarlyStatusSent), MessageEnum.InvoiceIsCreationIsTooEarlyStatusSent);
                }

                //use stored procedures to import price quote data on invoice
                using IDbCommand sp = Db.SqlProc("JobInvCopyBdgPaymentRate", new
                {
                    InvoiceId = request.Id,
                    UserId = UserSession.UserId,
                    PaymentId,
                    request.ActivityId,
                    invoiceText = request.InvouceText,
                    SupplyDate = supplyDate,
                    CurrencyId = priceQuote.CurrencyId
                });
                await sp.ExecuteNonQueryAsync();

                priceQuotes.Add(priceQuote.Id);
            }

            // The quote links are written only after every payment has been copied, so a failure
            // inside the loop leaves no links.
            await _invoiceLogic.AddInvoicePriceQuoteLink(invoice.Id, priceQuotes.ToArray());

            // The status sent is the one read before the copy, not a value re-read from the
            // database.
            SendToChannel("InvoiceUpdated", new
            {
                InvoiceId = request.Id,
                JobId = invoice.JobId,
                InvoiceStatus = invoice.Status,
                Action = "Update"
            });

            return true;
        }

        [RequiredRole("2")]
        public async Task<bool> Put(CopyPriceQuotePaymentSchemeToInvoiceRequest request)
        {
            // Put and Post behave the same; Put only forwards.
            return await Post(request);
        }

        /// <summary>
        /// The pay mode's text for the invoice (written: no file holds it): the credit note text for a credit note, else
        /// the invoice text, from the pay mode's row for the invoice's language (PayModeDbLang) — the row for the currency
        /// when there is one, else the one without a currency — or the pay mode's own text when the language has no row.
        /// </summary>
        private async Task<string> GetCompanyDescription(short typeId, int? payModeId, int languageId, int currencyId)
        {
            var isCreditNote = typeId == (short)InvoiceTypeEnum.CreditNote;

            var languageRows = await Db.SelectAsync<WorkBook.Shared.ServiceModel.DTO.PayModes.PayModeLanguage>(x =>
                x.PayModeId == payModeId && x.LCID == languageId && (x.CurrencyId == currencyId || x.CurrencyId == null));
            var languageRow = languageRows.FirstOrDefault(x => x.CurrencyId == currencyId) ?? languageRows.FirstOrDefault();

            if (languageRow != null)
            {
                return isCreditNote ? languageRow.CreditNoteText : languageRow.InvoiceText;
            }

            var payMode = await Db.SingleByIdAsync<PayMode>(payModeId);
            return isCreditNote ? payMode?.CreditnoteText : payMode?.InvoiceText;
        }

        public async Task<Invoice> Post(InvoiceChangeCurrencyRequest request)
        {
            var invoice = await Get(new InvoiceRequest() { Id = request.Id });

            if (invoice == null)
            {
                throw MessageException(MessageEnum.NotFound);
            }

            if (invoice.RetainerProjectDeliveryJobPriceId.HasValue)
            {
                throw MessageException(MessageEnum.CantCopyPriceQuoteIfInvoiceContainsRetainerData, invoice.Id.ToString());
            }

            //validate data
            if (!await Db.ExistsAsync<CurrencyDTO>(c => c.Id == request.CurrencyId))
            {
                throw new WorkBookServerException("Currency id is not valid");
            }
         
            return await CreateTransactionAsync(async () =>
            {
             
                using IDbCommand sp = Db.SqlProc("JobInvoiceCurrencyConvert", new { InvoiceId = request.Id, CurrencyId = request.CurrencyId, ConvertLines = request.ConvertLines.HasValue ? request.ConvertLines : true });
                await sp.ExecuteNonQueryAsync();

                if (invoice.PayModeId != null)
                {
                    // The company description depends on the currency, so it is rebuilt for the
                    // new currency. This only happens when a pay mode is set.
                    var companyDescription = await GetCompanyDescription(invoice.TypeId, invoice.PayModeId, invoice.LanguageId, request.CurrencyId);

                    await Db.UpdateAsync<Invoice>(new { CompanyDescription = companyDescription }, x => x.Id == request.Id);
                }

                // This uses the same null-means-true rule as the procedure call, so line listeners
                // are only notified when lines were actually converted.
                if (request.ConvertLines == null || request.ConvertLines == true)
                {
                    SendToChannel("InvoiceLinesUpdated", new { InvoiceId = request.Id, JobId = invoice.JobId, RefreshData = true, Action = "Update" });
                }

                //get again with updates
                var result = await Db.SingleByIdAsync<Invoice>(request.Id);

                SendToChannel("InvoiceUpdated", new
                {
                    InvoiceId = request.Id,
                    JobId = invoice.JobId,
                    InvoiceStatus = result.Status,
                    Action = "Update"
                });

                return result;
            });
        }
    }   
}
