/*
 * Serves the debtor invoice management endpoints: reading management rows for a set of invoices,
 * setting override invoice numbers and notes, and setting or clearing print status. Each path
 * narrows the incoming invoice ids before it touches the Invoice table, through a job filter
 * expression for reads or through filterInvoiceIds for writes. Number updates run inside one
 * transaction and then publish an InvoiceManagementUpdated message on the channel, while print
 * updates return the refreshed management rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel.Design;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Debtor;
using WorkBook.FinanceAdministration.Logic.Debtor.Reminder;
using WorkBook.FinanceAdministration.Logic.FinanceAdministration;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Media;
using WorkBook.Shared.Model;
using WorkBook.Shared.ServiceModel.DTO.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Debtor.Reminder;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Pagero;
using WorkBook.Shared.ServiceModel.DTO.Resource;
using WorkBook.Shared.ServiceModel.DTO.StorageProvider;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Integration.Pagero.Logic;
using WorkBook.Report.Logic;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceInterface;
using WorkBook.Utility;
using WorkBook.Utility.Abstractions;
using WorkBook.Utility.Media;
using WorkBook.Shared.ServiceModel.DTO.Job.Methods;
using WorkBook.AI.Interfaces;
using WorkBook.Shared.ServiceModel.SubscriptionModel;
using Microsoft.AspNetCore.SignalR;
using WorkBook.Settings.Logic;
using WorkBook.FinanceAdministration.Logic.Job.WorkflowProvider;
using WorkBook.FinanceAdministration.Logic.SubscriptionExtension;
using WorkBook.Shared.ServiceModel.DTO.Employee;
using WorkBook.Shared.ServiceModel.Requests.Employee;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor
{
    [Authenticate]
    public partial class DebtorInvoiceManagementService : WorkBookService
    {
        /// <summary>
        /// Returns management rows for the requested invoice ids, but only for invoices whose job
        /// passes the resolved job filter; ids that fail the filter are dropped and not reported.
        /// </summary>
        public async Task<List<DebtorInvoiceManagement>> Get(DebtorInvoiceManagementRequest[] requests)
        {
            if (requests.Count() == 0)
            {
                return new List<DebtorInvoiceManagement>();
            }

            // The resolved Job expression is extended with the Invoice join below, so every
            // condition it already carries also limits the invoices.
            var filterJobResult = await ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

            var ids = await WBIds.WBSelectAsync<Job, int>(Db, filterJobResult
                .Join<Job, Invoice>((j, i) => j.Id == i.JobId)
                .WBIn((Invoice i) => i.Id, requests.Select(x => x.Id))
                .Select<Invoice>(x => x.Id));

            // Reads the DebtorInvoiceManagement rows for the ids that passed the filter; for
            // example, requesting ids 5 and 9 where only 5 passes yields one row.
            var qr = Db.From<DebtorInvoiceManagement>().WBIn((x) => x.Id, ids);

            return await Db.WBSelectAsync(qr);
        }

        /// <summary>
        /// Sets the override invoice number and note per invoice, then reports how many ids were
        /// handled and which jobs blocked an update.
        /// </summary>
        public async Task<DebtorInvoiceManagementAddInvoiceNumberResponse> Put(
            DebtorInvoiceManagementAddInvoiceNumberRequest request)
        {
            if (request.InvoiceIds == null || request.InvoiceIds.Count() == 0)
            {
                throw new WorkBookServerException("No InvoiceIds");
            }

            var invoiceIds = await this.filterInvoiceIds(request.InvoiceIds, 1, false);

            // A missing dictionary is treated as empty, so the loop updates nothing, yet the
            // response still counts every filtered id.
            if (request.InvoiceNumbersDictionary == null)
            {
                request.InvoiceNumbersDictionary = new Dictionary<int, string>();
            }

            var jobNotClosedInvoiceIds = new List<int>();
            var notClosedJobIds = new List<int>();

            // All updates share one transaction, so an error other than the job-scope one escapes
            // the delegate and stops the remaining invoices.
            await CreateTransactionAsync(async () =>
            {
                foreach (var invoiceId in invoiceIds)
                {
                    try
                    {
                        // Invoices that have no entry in the dictionary are skipped without any
                        // error.
                        if (request.InvoiceNumbersDictionary.TryGetValue(invoiceId, out string invoiceNumber))
                        {
                            Invoice invoice = new Invoice(this.UserSession.CompanyId) { FinanceAdminNote = request.Note, FinanceAdminOverrideInvoiceNumber = invoiceNumber };
                            // The conditional expressions refer to the row's own columns, so a row
                            // whose JobScope is Closed keeps its existing note and number.
                            await Db.WBUpdateOnlyAsync(invoice,
                                x => new
                                {
                                    FinanceAdminNote = x.JobScope != ScopeTypes.Closed ? request.Note : x.FinanceAdminNote,
                                    FinanceAdminOverrideInvoiceNumber = x.JobScope != ScopeTypes.Closed ? invoiceNumber : x.FinanceAdminOverrideInvoiceNumber
                                },
                                Db.From<Invoice>().WBIn(x => x.Id, new[] { invoiceId }));

                            if (invoice.JobScope != ScopeTypes.Closed)
                            {
                                jobNotClosedInvoiceIds.Add(invoiceId);
                            }
                        }
                    } catch (Exception e)
                    {
                        // Job-scope errors are collected per invoice so the batch continues; any
                        // other error is rethrown by the helper.
                        deterMineNotClosedJobId(e.Message, invoiceId, jobNotClosedInvoiceIds, notClosedJobIds);
                    }
                }
            });
            
            // Sent after the transaction delegate finishes, and it carries all filtered ids,
            // including those that were skipped or blocked.
            this.SendToChannel("InvoiceManagementUpdated", new { InvoiceIds = invoiceIds, Key = "Update" });

            return new DebtorInvoiceManagementAddInvoiceNumberResponse { 
                Completed = invoiceIds.Count(),
                NotClosedJobIds = notClosedJobIds
            };

            // Checks for both phrases case-insensitively, then maps the invoice to the job of the
            // first matching entry in request.Invoices; if no entry matches, no job id is added.
            void deterMineNotClosedJobId(string message, int invoiceId, List<int> jobNotClosedInvoiceIds, List<int> notClosedJobIds)
            {
                if (message.ToLower().Contains("job scope is") && message.ToLower().Contains("must be closed"))
                {
                    jobNotClosedInvoiceIds.Add(invoiceId);
                    foreach (var requestInvoice in request.Invoices)
                    {
                        if (requestInvoice.Id == invoiceId)
                        {
                            notClosedJobIds.Add(requestInvoice.JobId);
                            break;
                        }
                    }
                }
                else
                {
                    // Only the message is carried over, so the original exception type is not
                    // preserved.
                    throw new WorkBookServerException(message);
                }
            }
        }

            /// <summary>
            /// With PrintFlag true, stamps the current UTC time and the user id; with it false,
            /// sets both columns to null. Then returns the updated rows.
            /// </summary>
            public async Task<List<DebtorInvoiceManagement>> Put(AccountInvoicePrintStatusRequest request)
            {
                if (request.InvoiceIds == null || request.InvoiceIds.Count() == 0)
                {
                    return new List<DebtorInvoiceManagement>();
                }

                var invoiceIds = await this.filterInvoiceIds(request.InvoiceIds, request.Scope, false, true);
                // The filtered ids replace the request's ids so that the update and the reload
                // below use the same set.
                request.InvoiceIds = invoiceIds;

                // Only PrintDate and PrintResourceId are written; all other Invoice columns stay
                // as they are.
                await this.Db.WBUpdateOnlyAsync(new Invoice
                {
                    PrintDate = request.PrintFlag ? DateTime.UtcNow : null,
                    PrintResourceId = request.PrintFlag ? this.UserSession.UserId : null
                }, x => new { PrintDate = x.PrintDate, PrintResourceId = x.PrintResourceId },
                Db.From<Invoice>().WBIn(x => x.Id, request.InvoiceIds));
                return await getDebtorInvoiceManagementsByIds(request.InvoiceIds);
            }
    }
}
