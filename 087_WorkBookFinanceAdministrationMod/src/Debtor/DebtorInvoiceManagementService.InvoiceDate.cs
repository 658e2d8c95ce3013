/*
 * Sets the invoice date on a batch of unnumbered invoices and recalculates each invoice's due date
 * from its pay term. Put first narrows the requested ids through filterInvoiceIds. That method
 * joins jobs to debtor invoice management rows, can limit them to finance-accessible companies or
 * to numbered invoices, and intersects them with a scope filter. Put then rejects the whole batch
 * if any invoice already has a number or has no pay term. It works out one due date per distinct
 * pay term, writes the date and due date in one update per distinct due date, notifies the channel
 * and returns the refreshed rows.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using ServiceStack;
using System;
using System.Linq;
using ServiceStack.Web;
using WorkBook.FinanceAdministration.DataAccess;
using WorkBook.FinanceAdministration.DataAccess.Repositories;
using WorkBook.FinanceAdministration.DataAccess.UnitOfWork;
using WorkBook.FinanceAdministration.BusinessModel;
using WorkBook.FinanceAdministration.BusinessModel.DebtorBusinessModel;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.Constants.Constants.FinanceAdministration.Debtor.InvoiceManagement;
using WorkBook.FinanceAdministration.Logic.DebtorLogics;
using WorkBook.FinanceAdministration.Module.Utility;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Media;
using WorkBook.Utility.ClaimsPrincipalExtensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.Requests.Job;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job.Company;
using CsvHelper;
using WorkBook.FinanceAdministration.Abstractions.Services;
using WorkBook.Integration.InvoiceUploader.DataAccess.Repositories;
using WorkBook.Integration.InvoiceUploader.Logic.Logics;
using WorkBook.Integration.InvoiceUploader.BusinessModel;
using WorkBook.Shared.ServiceModel.Requests.InvoiceUploader;
using WorkBook.Utility.Translators;
using WorkBook.Utility.ServiceStackExtensions;
using WorkBook.Integration.InvoiceUploader.Logic.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job.Tasks;
using moment = WorkBook.Utility.WbDateTimeExtensions;
using WorkBook.Integration.InvoiceUploader.Logic.Services;
using Microsoft.AspNetCore.Http;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.Requests.Job.UploadVideo;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.ServiceModel.Responses.Media.Importer;
using WorkBook.Shared.DataAccess.Models.Internal;
using WorkBook.Settings.DataAccess.Repositories;
using WorkBook.Settings.DataAccess.UnitOfWork;
using WorkBook.Shared.Constants.Constants.Job.TaskPlanning;
using WorkBook.Shared.ServiceModel.Requests.Job.TimeEntry;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

public partial class DebtorInvoiceManagementService : WorkBookService
{
    public async Task<List<DebtorInvoiceManagement>> Put(AccountInvoiceDateRequest request)
    {
        List<DebtorInvoiceManagement> result = new List<DebtorInvoiceManagement>();

        if (request.InvoiceIds == null || request.InvoiceIds.Count == 0)
        {
            return result;
        }

        // A date more than ten years before now also returns an empty list, without an exception,
        // and nothing is updated.
        if (request.Invoicedate < DateTime.Now.AddYears(-10))
        {
            return result;
        }

        // The requested ids are replaced by the filtered set, so any id dropped here is neither
        // updated, reported to the channel nor returned.
        request.InvoiceIds = await filterInvoiceIds(request.InvoiceIds, request.Scope);

        var invoicesQuery = Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>().WBIn(x => x.Id, request.InvoiceIds);

        // Clone keeps the Number filter off invoicesQuery, which is reused unfiltered for the
        // select below; one numbered invoice aborts the whole batch before anything is written.
        if (await Db.WBExistsAsync(invoicesQuery.Clone().Where(x => x.Number != null)))
        {
            throw MessageException(MessageEnum.InvoicesHasNumber);
        }

        var all = await Db.WBSelectAsync(invoicesQuery);

        // This check must run before grouping, since the grouping reads PayTermId.Value.
        if (all.Any(x => x.PayTermId == null))
        {
            throw MessageException(MessageEnum.PayTermIdCannotBeEmpty);
        }

        // Grouping by pay term means the due date is calculated once per pay term rather than once
        // per invoice.
        var invoicesByPaytermid = all.GroupBy(x => x.PayTermId.Value);


        // Pay terms that yield the same due date share one entry, e.g. pay terms 3 and 5 both
        // giving the same day merge their invoice ids into one list and one update.
        Dictionary<DateTime, List<int>> invoicesByDueDate =  new Dictionary<DateTime, List<int>>();


        foreach (var x in invoicesByPaytermid)
        {
            // Only the date part of the invoice date feeds the pay term calculation, while the
            // update below stores request.Invoicedate with its time of day.
            var duedate = await RunInProcessAsync(() => CalulatePaytermAsync(x.Key, request.Invoicedate.Date));

            if (invoicesByDueDate.ContainsKey(duedate))
            {
                invoicesByDueDate[duedate].AddRange(x.Select(y => y.Id));
            }
            else
            {
                invoicesByDueDate.Add(duedate, new List<int>(x.Select(y => y.Id)));
            }
        }

        foreach (var x in invoicesByDueDate)
        {
            // The Number == null condition is repeated in the update, so an invoice numbered after
            // the earlier check is left unchanged.
            await Db.WBUpdateOnlyAsync(new WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice
            {
                DueDate = x.Key,
                Date = request.Invoicedate
            }, x => new { x.DueDate, x.Date }, Db.From<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>().WBIn(x => x.Id, x.Value).Where(x => x.Number == null));
        }

        SendToChannel("InvoiceManagementUpdated", new
        {
            Value = request.InvoiceIds,
            Source = "Update"
        });

        // The rows are read back after the updates, so they show the new dates and due dates.
        return await getDebtorInvoiceManagementsByIds(request.InvoiceIds);
    }

    /// <summary>
    /// A null list gives an empty result; otherwise ids come back deduplicated through a hash set,
    /// in no guaranteed order, and only those matching a debtor invoice management row joined to a
    /// job.
    /// </summary>
    public async Task<List<int>> filterInvoiceIds(List<int> invoiceIds, int? scope = null, bool? financeAccess = false, bool requireInvoiceNumber = false)
    {
        List<int> result = new List<int>();

        if (invoiceIds != null)
        {
            var jobSQE = await ResolveAsync<SqlExpression<WorkBook.Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());

            jobSQE.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job, WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.DebtorInvoiceManagement>((j, di) => j.JobID == di.JobId);

            jobSQE.WBIn<WorkBook.Shared.ServiceModel.DTO.Job.Job, WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.DebtorInvoiceManagement>(x => x.Id, invoiceIds);

            // A null financeAccess is treated the same as false.
            if (financeAccess != null && financeAccess.Value == true)
            {
                jobSQE.WBIn(x => x.CompanyId, await CheckAccessToFinance());
            }

            if (requireInvoiceNumber)
            {
                jobSQE.Where<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.DebtorInvoiceManagement>(x => x.InvoiceNumber != null);
            }

            var hashIds = (await Db.WBSelectAsync<WorkBook.Shared.ServiceModel.DTO.Job.Job, int>(jobSQE.Select<WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor.DebtorInvoiceManagement>(x => x.Id))).ToWBHashSet();

            if (scope != null)
            {
                // The scope filter reuses this service's own filter request, and only ids found in
                // both sets are kept.
                var scopeIds = (await Post(new DebtorInvoiceManagementFilterRequest()
                {
                    Scope = scope.Value
                })).ToWBHashSet();

                hashIds = hashIds.Where(x => scopeIds.Contains(x)).ToWBHashSet();
            }

            result = hashIds.ToList();
        }

        return result;
    }
}
