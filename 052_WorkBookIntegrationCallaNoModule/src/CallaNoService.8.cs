/*
 * These helpers support the CallaNo import on this partial service. They force-approve creditor
 * invoices, create invoice lines through internal requests, and check and link lines to purchase
 * order details through a per-line map keyed by temporary code. They also write purchase order ids
 * and voucher numbers into a detail table with one set-based UPDATE, flush the in-memory cache,
 * and run an import through a transaction. The validation and linking methods read the same
 * (string, int, int) map shape, with Item2 used as the activity id and Item3 as the purchase order
 * detail id.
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
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using LineCostTracking = WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;

namespace WorkBook.Integration.CallaNo.Module.Services
{
    public partial class CallaNoService : WorkBookService
    {
        private async Task PerformCreditorInvoiceApprovalAsync(List<CreditorInvoice> crediotorInvoices)
        {
            // All invoice ids go in one POST with Status 40. The GenericBoolResponse is discarded,
            // so its value is not checked here.
            _ = await ResolveAsync<GenericBoolResponse>(
                new VendorInvoiceForceApproveInternalRequest { Ids = crediotorInvoices.Select(x => x.Id).ToList(), Status = 40 }, "POST", null
            );
        }

        private async Task<List<CreditorInvoiceDetail>> PerformCreditorInvoiceDetailCreationAsync(Dictionary<VendorInvoiceCreateRequest, List<CreditorInvoiceAddLineRequest>> creditorInvoiceDetailrequestsDictionary)
        {
            // Flattens the add-line lists of every invoice into one array, each with
            // AllowNetCurrency set, and sends them in a single PUT. The dictionary keys are not
            // read here.
            return await this.ResolveAsync<List<CreditorInvoiceDetail>>(creditorInvoiceDetailrequestsDictionary.SelectMany(x => x.Value.Select(y => new CreditorInvoiceAddDetailInternalRequest { AddLineRequest = y, AllowNetCurrency = true })).ToArray(), "PUT", null);
        }

        private void ValidateActivity(CreditorInvoiceDetail x, Dictionary<string, (string, int, int)> purchaseOrderDetailRecords)
        {
            var activityId = x.ActivityId;
            // The indexer throws KeyNotFoundException when the line's TemporaryCode has no entry
            // in the map.
            var mappedActivityId = purchaseOrderDetailRecords[x.TemporaryCode].Item2;

            // For example, a line with activity 12 mapped to activity 15 throws a message
            // exception carrying "12" and "15".
            if (activityId != mappedActivityId)
            {
                throw this.MessageException(MessageEnum.InvoiceLineActivityDoesNotMatchMappedActivity, [x.ActivityId.ToString(), purchaseOrderDetailRecords[x.TemporaryCode].Item2.ToString()]);
            }
        }

        private LineCostTracking.PurchaseOrderDetailCreditorInvoiceDetail GetLineCostTracking(CreditorInvoiceDetail vid, Dictionary<string, (string, int, int)> purchaseOrderDetailRecords)
        {
            // Joins the created line's id to the mapped activity and purchase order detail through
            // its TemporaryCode, so every line passed in must carry a code present in the map.
            return new LineCostTracking.PurchaseOrderDetailCreditorInvoiceDetail
            {
                VendorInvoiceDetailId = vid.Id,
                ActivityId = purchaseOrderDetailRecords[vid.TemporaryCode].Item2,
                PurchaseOrderDetailId = purchaseOrderDetailRecords[vid.TemporaryCode].Item3
            };
        }

        private async Task UpdateCreditorInvoiceDetailWithPurchaseOrderDetailIdAsync(IDbCommand dbCmd, IEnumerable<WBMultiValues> multivalues, string detailTable, string purchaseOrderIdColumn, string voucherNumberColumn, string idColumn)
        {
            // The UPDATE below joins #multivalues, the same name given to this parameter.
            dbCmd.Parameters.Add(WBIds.CreateMultiUniqueValuesSqlParameter("multivalues", multivalues));
            // Table and column names are interpolated straight into the SQL, so they must be
            // identifiers. For each row, Id1 matches the detail row's id column, Id2 becomes the
            // purchase order id and Text3 the voucher number. Detail rows with no matching Id1 are
            // left unchanged by the inner join.
            dbCmd.CommandText =
                   $" UPDATE {detailTable}"
                   + $"\r\n                                            SET"
                   + $"\r\n                                            {purchaseOrderIdColumn} = t.Id2,"
                   + $"\r\n                                            {voucherNumberColumn} = t.Text3"
                   + $"\r\n                                            FROM {detailTable}"
                   + $"\r\n                                            INNER JOIN #multivalues as t"
                   + $"\r\n                                            ON t.Id1 = {idColumn}";
            await dbCmd.ExecNonQueryAsync();
        }

        /// <summary>
        /// Clears the in-memory cache once a confirm has written its creditor invoices and lines, so that no later read
        /// answers from entries cached before them; nothing to clear when no cache is registered.
        /// </summary>
        private Task ProcessCacheClearRequest()
        {
            GetInMemoryCache()?.FlushAll();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Returns true when the code is absent from the set already retrieved; for set {"A"} and
        /// "B" it returns true.
        /// </summary>
        private static bool IsCurrencyCodeNotRetrieved(HashSet<string> currencyCodeCurrencyHashSet, string x)
        {
            return !currencyCodeCurrencyHashSet.Contains(x);
        }

        private static bool IsOrderNumberNotRetrieved(HashSet<string> retrievedCallaNoOrderNumbers, string x)
        {
            return !retrievedCallaNoOrderNumbers.Contains(x);
        }

        /// <summary>
        /// Complement of IsExistingJob: a quote whose ProjectNumber is not among the existing job
        /// ids marks a job to create.
        /// </summary>
        private static bool IsJobToCreate(HashSet<int> existingJobIds, CallaNoPriceQuote priceQuote)
        {
            return !existingJobIds.Contains(priceQuote.ProjectNumber);
        }

        private static bool IsExistingJob(HashSet<int> existingJobIds, CallaNoPriceQuote pqRequest)
        {
            return existingJobIds.Contains(pqRequest.ProjectNumber);
        }

        private async Task<CallaNoBuyOrderExecutedDataVisualization> ExecuteImportInTransactionAsync(Func<Task<CallaNoBuyOrderExecutedDataVisualization>> importAsync)
        {
            // Passes the import delegate to CreateTransactionAsync and returns whatever that call
            // yields.
            return await this.CreateTransactionAsync(importAsync);
        }
    }
}
