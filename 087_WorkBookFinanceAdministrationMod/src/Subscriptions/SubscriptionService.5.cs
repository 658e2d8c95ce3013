/*
 * Previews or generates subscription invoices through the SubsListInvoices stored procedure and
 * returns its rows as visualizations. Both endpoints go through one helper that validates the
 * dates, runs the procedure for the session user and reads the new invoice id from an output
 * parameter. In generate mode a missing id aborts the request. Otherwise the helper queues one
 * background documents request for each row that carries a job id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Subscriptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;


namespace WorkBook.FinanceAdministration.Module.Services.Subscriptions
{
    public partial class SubscriptionService : WorkBookService
    {
        /// <summary>
        /// Preview mode passes outputOnly as true, so no invoice id is demanded and the procedure
        /// rows are returned.
        /// </summary>
        public async Task<List<SubscriptionListInvoiceVisualization>> Post(ListInvoicePreviewVisualizationRequest request)
            => await SubsListInvoiceInternal(request.SubscriptionId, request.CalculateDate, request.SubscriptionCustomerId, request.InvoiceDate, request.DataLevel, true);

        /// <summary>
        /// Generate mode passes false, so the caller receives a single placeholder row holding the
        /// new invoice id instead of the procedure rows.
        /// </summary>
        public async Task<List<SubscriptionListInvoiceVisualization>> Post(ListInvoiceGenerateVisualizationRequest request)
            => await SubsListInvoiceInternal(request.SubscriptionId, request.CalculateDate, request.SubscriptionCustomerId, request.InvoiceDate, request.DataLevel, false);

        private async Task<List<SubscriptionListInvoiceVisualization>> SubsListInvoiceInternal(int subscriptionId, DateTime calculateDate, int subscriptionCustomerId, DateTime? invoiceDate, int dataLevel, bool outputOnly)
        {
            SqlParametersValidator.ValidateDateTime((invoiceDate, nameof(invoiceDate)), (calculateDate, nameof(calculateDate)));

            // When invoiceDate is null, calculateDate is passed in its place, so the procedure
            // always receives an invoice date.
            using (var sp = Db.SqlProc("SubsListInvoices", new {UserId = UserSession.UserId, SubscriptionId = subscriptionId, CalculateDate = calculateDate, DataLevel = dataLevel, OutputOnly = outputOnly, SubscriptionCustomerId = subscriptionCustomerId, InvoiceDate = invoiceDate ?? calculateDate}))
            {
                // The output parameter is registered before the procedure runs so it can be read
                // after the result set is consumed.
                var outParameter = sp.AddParam("InvoiceId", direction: ParameterDirection.Output, dbType: DbType.Int32);

                var result = await sp.ConvertToListAsync<SubscriptionListInvoiceVisualization>();

                var invoiceId = SqlParametersValidator.ParseDbParameter<int?>(outParameter);

                var invoices = new List<SubscriptionListInvoiceVisualization>();

                if (!outputOnly)
                {
                    // A null id and an id of 0 both count as failure, and the exception is thrown
                    // before any background work is queued.
                    if (invoiceId.GetValueOrDefault() == 0)
                        throw MessageException(MessageEnum.CreateInvoicePleaseTryAgainLater);

                    // The placeholder has Id, SubscriptionItemId and RecordId set to 0 and only
                    // InvoiceId filled.
                    var invoice = new SubscriptionListInvoiceVisualization
                                  {
                                      InvoiceId = invoiceId,
                                      Id = 0,
                                      SubscriptionItemId = 0,
                                      RecordId = 0
                                  };

                    invoices.Add(invoice);
                }

                foreach (var record in result)
                {
                    // In preview mode this may assign null or 0 when the procedure reported no
                    // invoice.
                    record.InvoiceId = invoiceId;
                }

                if (!outputOnly)
                {
                    // Each row with a JobId queues its own request, so rows sharing a job id queue
                    // it more than once.
                    foreach (var row in result.Where(x => x.JobId.HasValue))
                    {
                        // Failures are swallowed for each row, so one failed enqueue does not stop
                        // the remaining rows or the response.
                        try
                        {
                            CreateBackgroundWork(new CreateMessageQueueRequest
                                                 {
                                                     Verb = "GET",
                                                     Request = new DocumentsJobRequest
                                                               {
                                                                   Id = row.JobId!.Value,
                                                                   DirectoryPath = "/",
                                                                   IncludeConversationDirectories = false,
                                                                   ForceTemplateCreation = false
                                                               },
                                                     ErrorType = CreateTaskErrorType.Ignore,
                                                     OnlyMessageToCurrentUser = false
                                                 });
                        }
                        catch { /* ignore - fail silently */ }
                    }
                }

                // The list is non-empty only in generate mode, so this selects the placeholder
                // there and the procedure rows in preview.
                return invoices.Any() ? invoices : result;
            }
        }
    }
}
