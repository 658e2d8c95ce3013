/*
 * Implements part of the SageMAS500 service: confirming jobs, reading the newest integration
 * summary records, turning staged MAS AR invoices into creditor invoices, and rebuilding the MAS
 * budget table from costing operations. ExportARInvoices reads at most ten ready invoices and can
 * build a lookup of existing invoice references. For each invoice it groups the lines by job,
 * builds company, currency, debtor, tax and activity lookups, and creates one creditor invoice per
 * job inside a transaction. Invoice-changed notifications go out only after every invoice is done.
 * ExportBudgets groups costing operations into MASBudget rows, deletes all existing rows and
 * inserts the new set.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading.Tasks;
using WorkBook.Integration.SageMAS500.Module.Connectors;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Creditorinvoices;
using WorkBook.Shared.ServiceModel.Requests.Integration.Sage200;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Machine;
using WorkBook.Shared.ServiceModel.Requests.Production;
using WorkBook.Shared.ServiceModel.Requests.WorkBookService;
using System.Data;
using WorkBook.Shared.ServiceModel.DTO.Core;
using System.Security.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Traits;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Core.File;
using WorkBook.Shared.ServiceModel.DTO.Core.File;
using WorkBook.Shared.ServiceModel.DTO.Core.History;
using System.Dynamic;
using WorkBook.Shared.ServiceModel.DTO.Machine;
using WorkBook.Shared.ServiceModel.DTO.Production.ProductionSchedule;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.Integration.Sage200;
using WorkBook.Shared.ServiceModel.Requests.Core.Tables;
using WorkBook.Shared.ServiceModel.Requests.Setup.Currency;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.TransportEnvelope;
using WorkBook.Integration.SageMAS500.Module.CommonTypes;
using WorkBook.Shared.ServiceModel.DTO.Finance;
using WorkBook.Shared.ServiceModel.Requests.Finance;
using WorkBook.Integration.SageMAS500.Module.Models;
using WorkBook.Shared.DefaultValues;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;
using WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500;
using WorkBook.Shared.ServiceModel.Requests.Setup;
using WorkBook.Shared.ServiceModel.DTO.Core.Notifications;
using WorkBook.Shared.ServiceModel.DTO.Core.Template;
using WorkBook.Shared.ServiceModel.Requests.Core.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Core.Template;
using WorkBook.Shared.ServiceModel.DTO.Estimate;
using WorkBook.Shared.FileStore;

namespace WorkBook.Integration.SageMAS500.Module.Services
{
    /// <summary>
    /// Service that talks to SageMAS500.
    /// </summary>
    [Authenticate]
    public partial class SageMAS500Service : WorkBookService
    {
        /// <summary>
        /// Confirms the job given in the request.
        /// </summary>
        public async Task AcceptJob(SageMAS500AcceptJob request)
        {
            // The payload is logged through ToLogSafeString before any work, so the request is
            // recorded even when confirmation fails.
            Logging.Information<SageMAS500Service>("Estimate request received with payload {0}", request.ToJson().ToLogSafeString());
            try
            {
                // ReuseConnection is called first inside the in-process block, before the nested
                // resolve, as LogJobStatus also does. Keep that order if more resolves are added
                // here.
                await RunInProcessAsync(async () =>
                {
                    ReuseConnection();
                    await ResolveAsync<Job>(new ConfirmJob { Id = request.JobId, State = ConfirmJob.ConfirmState.Confirm }, "PUT");
                }).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // The error is logged and rethrown so the caller still sees the failure. The
                // finally block logs completion on success and on failure alike.
                Logging.Error<SageMAS500Service>(e);
                throw;
            }
            finally
            {
                Logging.Information<SageMAS500Service>("Request processed.");
            }
        }

        /// <summary>
        /// Logs job status information
        /// </summary>
        /// <param name="job">The job</param>
        /// <param name="open">Whether the job is about to be opened or closed down</param>
        /// <param name="comment">The comment to log</param>
        private async Task LogJobStatus(Job job, bool open, string comment)
        {
            // The log comment is one of two messages chosen by open, plus " - comment" only when
            // comment is non-empty. For example, open true with comment "late" gives the open
            // message followed by " - late", while a null comment adds nothing.
            ReuseConnection();
            await ResolveAsync(new JobLog
            {
                JobId = job.Id,
                JobObject = (int)JobLogObject.Job,
                UpdateType = (int)JobLogUpdateType.Manual,
                Comment = (open ? GetMessage((MessageEnum)66807) : GetMessage((MessageEnum)66808)) + (string.IsNullOrEmpty(comment) ? string.Empty : " - " + comment)
            }, "PUT");
        }

        /// <summary>
        /// Builds a patch keyed by property path strings. The end date is converted to UTC and
        /// written in the sortable "s" pattern (yyyy-MM-ddTHH:mm:ss, with no offset). The request
        /// sets AllowEditClosedJob so the patch carries that flag.
        /// </summary>
        private async Task SetJobEndDate(Job job, DateTime newEndDate, bool open)
        {
            var patch = new Dictionary<string, string>
            {
                { "Id", job.Id.ToString() },
                { "Data::Plan.Produce.EndDate", newEndDate.ToUniversalTime().ToString("s") } // Set the job end date
            };

            await ResolveAsync<Job>(new JobPatchInternalRequest
            {
                Patch = patch,
                AllowEditClosedJob = true
            }, "PATCH");
        }

        /// <summary>
        /// Runs LogJobStatus in process. On failure it logs the job number, resolved through
        /// AsInternal, and rethrows.
        /// </summary>
        private async Task SetJobStatus(Job job, bool open, string comment)
        {
            try
            {
                await RunInProcessAsync(async () =>
                {
                    await LogJobStatus(job, open, comment);
                });
            }
            catch (Exception e)
            {
                Logging.Error<SageMAS500Service>(e, "Unable to change status for job {0}", job.AsInternal(this).JobNumber);
                throw;
            }
        }

        /// <summary>
        /// Gets the latest performance monitor summary record that records production activity from SageMAS500.
        /// </summary>
        [MetaPublic]
        public SageMAS500PerformanceMonitorSummaryRecordResponse GetLatestProductionActivitySummaryFromSageMAS500(GetLatestProductionActivitySummaryFromSageMAS500 query)
        {
            // Db.Where returns a list, so the whole table is read and then ordered in memory by
            // CreatedLastUTC descending. If the table is empty, result is null and null is logged
            // and passed to the response constructor.
            var result = Db.Where<MASProductionPerformanceMonitorSummary>(x => true).OrderByDescending(x => x.CreatedLastUTC).FirstOrDefault();
            Logging.Information<SageMAS500Service>("Request to GetLatestProductionActivitySummaryFromSageMAS500 with payload {0}", result.ToStringDump());
            return new SageMAS500PerformanceMonitorSummaryRecordResponse(result);
        }

        /// <summary>
        /// Gets the latest performance monitor detail summary record that records production activity from SageMAS500.
        /// </summary>
        [MetaPublic]
        public SageMAS500PerformanceMonitorDetailSummaryRecordResponse GetLatestProductionActivityDetailSummaryFromSageMAS500(GetLatestProductionActivityDetailSummaryFromSageMAS500 query)
        {
            // Same newest-row pattern as the production summary, applied to the detail summary
            // table, with the same null result when the table is empty.
            var result = Db.Where<MASPerformanceMonitorDetailSummary>(x => true).OrderByDescending(x => x.CreatedLastUTC).FirstOrDefault();
            Logging.Information<SageMAS500Service>("Request to GetLatestProductionActivityDetailSummaryFromSageMAS500 with payload {0}", result.ToStringDump());
            return new SageMAS500PerformanceMonitorDetailSummaryRecordResponse(result);
        }

        /// <summary>
        /// Gets the latest sale order summary record that records sale orders from SageMAS500.
        /// </summary>
        [MetaPublic]
        public SageMAS500SaleOrderSummaryRecordResponse GetLatestSaleOrderSummaryFromSageMAS500(GetLatestSaleOrderSummaryFromSageMAS500 query)
        {
            // Same newest-row pattern for sale order summaries, with a null result when no rows
            // exist.
            var result = Db.Where<MASSaleOrderSummary>(x => true).OrderByDescending(x => x.CreatedLastUTC).FirstOrDefault();
            Logging.Information<SageMAS500Service>("Request to GetLatestSaleOrderSummaryFromSageMAS500 with payload {0}", result.ToStringDump());
            return new SageMAS500SaleOrderSummaryRecordResponse(result);
        }

        /// <summary>
        /// Gets the latest sale invoice summary record that records sale invoices from SageMAS500.
        /// </summary>
        [MetaPublic]
        public SageMAS500SaleInvoiceSummaryRecordResponse GetLatestSaleInvoiceSummaryFromSageMAS500(GetLatestSaleInvoiceSummaryFromSageMAS500 query)
        {
            // Same newest-row pattern for sale invoice summaries, with a null result when no rows
            // exist.
            var result = Db.Where<MASSaleInvoiceSummary>(x => true).OrderByDescending(x => x.CreatedLastUTC).FirstOrDefault();
            Logging.Information<SageMAS500Service>("Request to GetLatestSaleInvoiceSummaryFromSageMAS500 with payload {0}", result.ToStringDump());
            return new SageMAS500SaleInvoiceSummaryRecordResponse(result);
        }

        /// <summary>
        /// Gets the latest purchase order summary record that records purchase orders from SageMAS500.
        /// </summary>
        [MetaPublic]
        public SageMAS500PurchaseOrderSummaryRecordResponse GetLatestPurchaseOrderSummaryFromSageMAS500(GetLatestPurchaseOrderSummaryFromSageMAS500 query)
        {
            // Same newest-row pattern for purchase order summaries, with a null result when no
            // rows exist.
            var result = Db.Where<MASPurchaseOrderSummary>(x => true).OrderByDescending(x => x.CreatedLastUTC).FirstOrDefault();
            Logging.Information<SageMAS500Service>("Request to GetLatestPurchaseOrderSummaryFromSageMAS500 with payload {0}", result.ToStringDump());
            return new SageMAS500PurchaseOrderSummaryRecordResponse(result);
        }

        /// <summary>
        /// Gets the latest purchase invoice summary record that records purchase invoices from SageMAS500.
        /// </summary>
        [MetaPublic]
        public SageMAS500PurchaseInvoiceSummaryRecordResponse GetLatestPurchaseInvoiceSummaryFromSageMAS500(GetLatestPurchaseInvoiceSummaryFromSageMAS500 query)
        {
            // Same newest-row pattern for purchase invoice summaries, with a null result when no
            // rows exist.
            var result = Db.Where<MASPurchaseInvoiceSummary>(x => true).OrderByDescending(x => x.CreatedLastUTC).FirstOrDefault();
            Logging.Information<SageMAS500Service>("Request to GetLatestPurchaseInvoiceSummaryFromSageMAS500 with payload {0}", result.ToStringDump());
            return new SageMAS500PurchaseInvoiceSummaryRecordResponse(result);
        }

        /// <summary>
        /// Exports AR invoices.
        /// </summary>
        [MetaPublic]
        public async Task ExportARInvoices(ExportARInvoices request)
        {
            // Every invoice is joined to its integration log. The ReadyForExport filter is applied
            // in memory after the rows arrive, so this list is not limited to ten.
            var invoicesLogs8 = Db.SelectMulti<MASARInvoice, MASIntegrationLog>(Db.From<MASARInvoice>()
                .LeftJoin<MASIntegrationLog>())
                .Where(x => x.Item1.Status == (int)MASExportStatus.ReadyForExport)
                .ToList();

            // This is a SQL expression of the distinct job ids already in the MAS invoice table,
            // not a list. It is embedded as a subquery in the duplicate check below.
            var jobsInMas = Db.From<MASARInvoice>().SelectDistinct(x => x.JobId);

            // Invoices with no matching log row, where the left join gave null for Item2. They are
            // written to the debug log.
            var unextracted = invoicesLogs8.Where(x => x.Item2 == null).ToList();

            Logging.Debug<SageMAS500Service>("unextracted: {0}".Fmt(unextracted.ToJson()));

            // Here the status filter and Take(10) run in SQL, so each call handles at most ten
            // ready invoices.
            var invoicesLogs10 = Db.SelectMulti<MASARInvoice, MASIntegrationLog>(Db.From<MASARInvoice>()
                .LeftJoin<MASIntegrationLog>()
                .Where(x => x.Status == (int)MASExportStatus.ReadyForExport)
                .Take(10)
                );

            var invoices = invoicesLogs10.Select(x => x.Item1).ToList();

            // Maps a WorkBook company id to a map of existing creditor invoice references. It
            // stays empty unless DuplicateCheck is set, and then the duplicate test in
            // ProcessInvoice can never match.
            var invoicenumberdict = new Dictionary<int, Dictionary<string, IGrouping<string, object>>>();

            if (request.DuplicateCheck)
            {
                Logging.Debug<SageMAS500Service>("DuplicateCheck option is on. Retrieving company codes.");

                var compcodelookup = invoices.Select(x => x.CompanyId).ToArray();

                var invoicenumbers = invoices.Select(x => x.InvoiceNumber).ToArray();

                // MAS company keys for this batch's CompanyIds, joined to WorkBook companies where
                // Instance and Company code match.
                var compcodes = Db.SelectMulti<MASCompanyKey, CompanyDTO>(
                    Db.From<MASCompanyKey>()
                    .Join<MASCompanyKey, CompanyDTO>((mkey, dto) => mkey.Instance == dto.Instance && mkey.Company == dto.Code)
                    .Where(x => compcodelookup.Contains(x.Id))
                );

                Logging.Debug<SageMAS500Service>("Company DTOs retrieved.");

                // Get the company id and invoice number in question...
                var companyinvoiceids = compcodes.Select(x => new { Item1 = x.Item2.Id, x.Item2.Instance, Item2 = x.Item1.Id, Item3 = x.Item1.Instance, Item4 = x.Item1.Company }).ToArray();

                // ...for each of these work out if the job range lies within a job that has a price
                var validcheck = Db.SelectMulti<CompanyDTO, Job, Price, ContractPriceLink, CreditorInvoiceLine, CreditorInvoice>(
                    Db.From<CompanyDTO>()
                    .Join<CompanyDTO, Job>((dto, job) => job.CompanyId == dto.Id)
                    .Join<Job, Price>((job, pr) => job.Id == pr.JobId)
                    .LeftJoin<Price, ContractPriceLink>((pr, cpl) => pr.Id == cpl.PriceId)
                    .LeftJoin<Activity, CreditorInvoiceLine>((act, invl) => act.Id == invl.Activity && act.Entity == (short)ActivityMaster.EntityType.PU)
                    .LeftJoin<CreditorInvoiceLine, CreditorInvoice>((invl, inv) => invl.CreditorInvoice == inv.Id)
                    .Where<CompanyDTO, Job>((dto, job) =>
                            Sql.In(dto.Id, companyinvoiceids.Select(x => x.Item1).ToArray())
                            &&
                            Sql.In(job.JobNumber, companyinvoiceids.Select(x => x.Item4).ToArray())
                            &&
                            !Sql.In(job.JobNumber, jobsInMas)
                        )
                ).Distinct();

                Logging.Debug<SageMAS500Service>("DB data retrieved.");

                // Keeps only rows where the creditor invoice join found an invoice, projects the
                // company id and reference, and removes duplicates.
                var actualinvoices = validcheck.Where(x => x.Item6 != null).Select(x => new { item1 = x.Item1.Id, x.Item6.Reference }).Distinct().ToArray();

                Logging.Debug<SageMAS500Service>("Actual invoices retrieved: {0}.", actualinvoices.ToStringDump());

                // Groups by company and then by reference. For example, company 5 holding
                // references "100/1" and "100/2" gives {5: {"100/1": group, "100/2": group}},
                // which ProcessInvoice probes with its generated numbers.
                invoicenumberdict = actualinvoices.GroupBy(x => x.item1).ToDictionary(x => x.Key, x => x.GroupBy(x => x.Reference, x => (object)x).ToDictionary(x => x.Key));
            }

            // Collects the ids of creditor invoices created across the whole batch. The
            // notification loop after the invoice loop reads this list.
            var invoicenotifications = new List<int>();

            foreach (var invoice in invoices)
            {
                Logging.Debug<SageMAS500Service>("Processing invoice {0}.", invoice.ToStringDump());

                Logging.Debug<SageMAS500Service>("Processing invoice - 1.");

                // The next query loads the lines that match this invoice's company, number and
                // date, grouped by JobId. Each group later becomes one creditor invoice.
                Logging.Debug<SageMAS500Service>("Processing invoice - 2.");

                // Fetch the lines for invoice
                var jobs = Db.Select<MASARInvoiceLine>(
                    Db.From<MASARInvoiceLine>().Where(x =>
                           x.CompanyId == invoice.CompanyId
                        && x.InvoiceNumber == invoice.InvoiceNumber
                        && x.InvoiceDate == invoice.InvoiceDate
                )).GroupBy(x => x.JobId);

                Logging.Debug<SageMAS500Service>("Processing invoice - 3.");

                // Organise data based per WorkBook company

                // Retrieve unique job ids
                var jobids = jobs.Select(x => x.Key).ToArray();

                // jobids is empty when the invoice has no lines. That case is skipped only after
                // the lookups below have been queried.
                Logging.Debug<SageMAS500Service>("Jobids: {0}.", jobids.ToStringDump());

                // Retrieve unique job entity ids
                var jobdtos = Db.SelectMulti<Job, JobEntityDetailsDTO>(
                    Db.From<Job>()
                        .Join<Job, JobEntityDetailsDTO>((job, entity) => job.Id == entity.Id)
                        .Where(x => Sql.In(x.Id, jobids))
                ).Select(x => x.Item2);

                // The entity ids of the invoice's jobs drive the entity, debtor and tax lookups
                // that follow.
                var jobentityids = jobdtos.Select(x => x.EntityId).ToArray();

                // Retrieve the company ids for the entities
                var entitylookup = Db.SelectMulti<EntityDTO, Job, Price>(
                    Db.From<EntityDTO>()
                        .Join<EntityDTO, Job>((entity, job) => entity.Id == job.CompanyId)
                        .Join<Job, Price>((job, price) => job.Id == price.JobId)
                        .Where(x => Sql.In(x.Id, jobentityids))
                ).GroupBy(x => x.Item1.Id).ToDictionary(x => x.Key, x => x.Distinct().ToDictionary(x => x.Item2.Id, x => new { CompanyId = x.Item1.CompanyId, CurrencyId = x.Item1.CurrencyId, CurrencyTableId = x.Item1.CurrencyTableId }));

                // entitylookup maps an entity id to a map of job id to that entity's CompanyId,
                // CurrencyId and CurrencyTableId, for each priced job of the entity.
                Logging.Debug<SageMAS500Service>("EntityLookup: {0}.", entitylookup.ToStringDump());

                // Retrieve the company ids and debtors for the entities, keyed by job id
                var debtorlookup = Db.SelectMulti<EntityDTO, EntityRoleLinkDTO, Job, Price, DebtorDTO>(
                    Db.From<EntityDTO>()
                        .Join<EntityDTO, EntityRoleLinkDTO>((entity, link) => entity.Id == link.EntityId)
                        .Join<EntityRoleLinkDTO, Job>((link, job) => link.EntityId == job.CompanyId)
                        .Join<Job, Price>((job, price) => job.Id == price.JobId)
                        .Join<EntityRoleLinkDTO, DebtorDTO>((link, debtor) => link.Id == debtor.EntityRoleLinkId)
                        .Where(x => Sql.In(x.Id, jobentityids))
                ).GroupBy(x => x.Item3.Id).ToDictionary(x => x.Key, x => x.Distinct().Select(x => new { EntityId = x.Item2.EntityId, DebtorId = x.Item5.Id, JobId = x.Item3.Id, PriceId = x.Item4.Id }));

                // debtorlookup is keyed by job id. ProcessInvoice takes the first entry for a job,
                // so a job with no entity role link or debtor row makes that indexer throw
                // KeyNotFoundException.
                Logging.Debug<SageMAS500Service>("DebtorLookup: {0}.", debtorlookup.ToStringDump());

                // Key the different jobs with unique price ids
                var pks = Db.SelectMulti<EntityDTO, Job, Price>(
                                        Db.From<EntityDTO>()
                                        .Join<EntityDTO, Job>((entity, job) => entity.Id == job.CompanyId)
                                        .Join<Job, Price>((job, price) => job.Id == price.JobId)
                                        .Where(x => Sql.In(x.Id, entitylookup.Keys))
                                    ).Select(x => x.Item3.Id).ToArray();

                // pks holds the price ids of all priced jobs belonging to the entities found
                // above.
                Logging.Debug<SageMAS500Service>("Job price (pks) ids: {0}.", pks.ToStringDump());

                // Flattens entitylookup into job id → company and currency info. ProcessInvoice
                // uses it for the duplicate test, the currency conversion and the currency table.
                var compcurrencylookup = entitylookup.SelectMany(x => x.Value).ToDictionary(x => x.Key, x => x.Value);

                Logging.Debug<SageMAS500Service>("compcurrencylookup: {0}.", compcurrencylookup.ToStringDump());

                // Tax codes with code "TAXABLE", keyed by EntityId. ProcessInvoice looks them up
                // by the invoice's CompanyId, and a missing key leaves the line tax code null.
                var comptaxcodelookup = Db.Select<TaxCodeDTO>(
                    Db.From<TaxCodeDTO>().Join<EntityDTO>().Where(x => x.Code == "TAXABLE" && Sql.In(x.Id, entitylookup.Keys)
                )).Distinct().ToDictionary(x => x.EntityId, x => (int?)x.Id);

                // Indexed later by inv.Currency. An invoice currency that is not in this
                // collection makes the indexer throw.
                var currencies = CurrencyHelper.GetAllCurrencies();

                Logging.Debug<SageMAS500Service>("Currencies: {0}.", currencies.ToStringDump());

                // Keeps accounting entries whose definition type is "launch" and whose data sets
                // use one of the staff accounting variable ids, limited to this batch's invoice
                // numbers. The dictionary maps Invoice to InvoicingType as a short, and
                // ToDictionary throws if two rows share an Invoice.
                var invoicetypedict = Db.SelectMulti<ARAccountingEntriesDTO, JobMachineOperationStaffAudit, RunningInformationDTO, DatasetDTO>(
                    Db.From<ARAccountingEntriesDTO>()
                    .Join<ARAccountingEntriesDTO, JobMachineOperationStaffAudit>((aae, jmosa) => jmosa.JobId == ((int?)aae.DefinitionId).Value && aae.DefinitionType == "launch")
                    .Join<JobMachineOperationStaffAudit, RunningInformationDTO>((jmosa, ri) => ri.JobMachineOperationStaffAuditId == jmosa.Id)
                    .Join<RunningInformationDTO, DatasetDTO>((ri, d) => d.RunningInformationId == ri.Id && Sql.In(d.AccountingVariableDefinitionId, WorkBook.Helpers.Staff.GetStaffIds()))
                    .Where(x => Sql.In(x.AccountingKey, invoices.Select(x => x.InvoiceNumber).ToArray()))
                ).ToDictionary(x => x.Item1.Invoice, x => Convert.ToInt16(x.Item1.InvoicingType));

                // Maps a line Type of "Direct" or "Service" to candidate activities. A line whose
                // Type is any other value makes the typedict lookup during line creation throw.
                var typedict = new Dictionary<string, List<Activity>>();

                var curActivities = ActivityHelper.GetAllActivities(0);

                // Each of the three codes must exist. activityTypes.First throws
                // InvalidOperationException for any code that is missing.
                var activityTypes = Db.Select<ActivityDTO>(Db.From<ActivityDTO>()
                .Where(x => x.Code == "PURCHASEDIRECT" || x.Code == "SALEDIRECT" || x.Code == "SERVICE ITEM"));

                foreach (var type in new[] { "Direct", "Service" })
                {
                    var items = new List<Activity>();
                    if (type == "Direct")
                    {
                        // Direct items are activities whose type is either the purchase-direct
                        // type id or the sale-direct type id.
                        var direct = curActivities.Where(x =>
                            Sql.In(x.ActivityType, new[] { activityTypes.First(x => x.Code == "PURCHASEDIRECT").Id, activityTypes.First(x => x.Code == "SALEDIRECT").Id }));

                        items.AddRange(direct);
                    }
                    else // Service items
                    {
                        // Service items are activities whose type equals the service-item type id.
                        items.AddRange(curActivities.Where(x => x.ActivityType == activityTypes.First(x => x.Code == "SERVICE ITEM").Id));
                    }

                    typedict.Add(type, items);
                }

                // An invoice with no lines creates nothing and adds no notifications.
                if (!jobids.Any())
                {
                    continue;
                }

                Logging.Debug<SageMAS500Service>("New block.");

                // ProcessInvoice captures this iteration's lookups and is awaited at once, so
                // invoices are handled one after another and never concurrently.
                var t = ProcessInvoice(invoice, jobs, invoicenotifications);

                await t.ConfigureAwait(false);

                async Task ProcessInvoice(MASARInvoice inv, IEnumerable<IGrouping<int, MASARInvoiceLine>> jobs, List<int> invoicenotifications)
                {
                    // i numbers the job groups inside one invoice, starting at 1. For invoice
                    // number "100" with two job groups, the references are "100/1" and "100/2", in
                    // group order.
                    var i = 1;
                    foreach (var job in jobs)
                    {
                        var fakeinvoicenumber = inv.InvoiceNumber + "/" + i;

                        // A clash throws out of ProcessInvoice and out of ExportARInvoices. That
                        // stops the remaining jobs and invoices, and the notification loop never
                        // runs, even for invoices already created.
                        if (compcurrencylookup.ContainsKey(job.Key) && invoicenumberdict.ContainsKey(compcurrencylookup[job.Key].CompanyId) && invoicenumberdict[compcurrencylookup[job.Key].CompanyId].ContainsKey(fakeinvoicenumber))
                        {
                            // This 'fake' invoice already exists in the company so throw an exception
                            throw new WorkBookServerException("The \"fake\" invoice number {0} is already in use in the WorkBook company".Fmt(fakeinvoicenumber));
                        }

                        var amount = job.Sum(x => x.NetAmount);
                        // Looks up the rate from the invoice's currency to the job company's
                        // currency on the invoice date, using that company's currency table.
                        // convert.Result is the multiplier applied to net amounts.
                        var convert = await ResolveAsync<CurrencyRateLookupResult>(new CurrencyRateLookupRequest
                        {
                            Date = inv.InvoiceDate,
                            FromCurrency = currencies[inv.Currency].Id,
                            ToCurrency = compcurrencylookup[job.Key].CurrencyId,
                            CurrencyTableId = compcurrencylookup[job.Key].CurrencyTableId
                        }, "GET");

                        var companyamount = job.Sum(x => x.NetAmount * convert.Result);

                        // The first debtor found for the job supplies DebtorId, which becomes the
                        // creditor invoice's Creditor.
                        var debtor = debtorlookup[job.Key].First();
                        int? invoiceid = null;

                        // The lookup uses inv.CompanyId.Value, so a null CompanyId throws
                        // InvalidOperationException here. An unknown company only leaves taxcodeid
                        // null.
                        if (!comptaxcodelookup.TryGetValue(inv.CompanyId.Value, out int? taxcodeid))
                        {
                            taxcodeid = null;
                        }

                        // The invoice header and all of its lines are created within a single
                        // CreateTransactionAsync call. invoiceid is set inside the call and read
                        // after it returns.
                        await CreateTransactionAsync(async () =>
                        {
                            var postcostofsale = true;
                            if (postcostofsale)
                            {
                                if (inv.Type == "AA" || inv.Type == "AC")
                                {
                                    // Sale invoice or credit note so create appropriate debtor invoice or credit note
                                }
                                else
                                {
                                    // Anything that's not a sale invoice is deemed to be a purchase invoice of some sorts

                                    // Purchase invoice or credit note so create appropriate creditor invoice or credit note
                                    var invobj = new CreditorInvoice
                                    {
                                        Creditor = debtor.DebtorId,
                                        Reference = fakeinvoicenumber, // we use a "fake" invoice number as this will then be updated in the DB by Sage upon intergration so that it matches the invoice number
                                                                       // this guarantees uniqueness within Sage and is less likely to clash with other invoice numbers that were raised mannually outside of Workbook
                                        InvoiceDate = inv.InvoiceDate,
                                        Currency = currencies[inv.Currency].Id,
                                        CurrencyTable = compcurrencylookup[job.Key].CurrencyTableId
                                    };

                                    // The POST returns the created invoice, and its Id links each
                                    // line that follows.
                                    var invresponse = await ResolveAsync<CreditorInvoice>(invobj, "POST");
                                    invoiceid = invresponse.Id;

                                    // Add the invoice line
                                    foreach (var invline in job)
                                    {
                                        // Each line's activity is the first PU-entity activity in
                                        // the list for the line's Type. If that list has no such
                                        // activity, First throws.
                                        var invlineobj = new CreditorInvoiceLine
                                        {
                                            Activity = typedict[invline.Type].First(x => x.Entity == ActivityMaster.EntityType.PU).Id,
                                            CreditorInvoice = invoiceid,
                                            NetAmount = invline.NetAmount,
                                            TaxCode = taxcodeid
                                        };

                                        await ResolveAsync<CreditorInvoiceLine>(invlineobj, "POST");

                                        // These assignments change the in-memory line objects in
                                        // the job group: the invoice id and the net amount
                                        // converted at convert.Result.
                                        invline.InvoiceId = invoiceid.Value;

                                        invline.CompanyAmount = invline.NetAmount * convert.Result;
                                    }
                                }
                            }

                        });

                        // invoiceid has a value only when a creditor invoice was created in the
                        // transaction. Only then is the invoice queued for notification and its
                        // lines stamped.
                        if (invoiceid.HasValue)
                        {
                            invoicenotifications.Add(invoiceid.Value);

                            // Mark all lines of the job with the created invoice
                            foreach (var invline in job)
                            {
                                invline.InvoiceId = invoiceid.Value;
                            }
                        }

                        // i advances for every job group, whether or not an invoice was created,
                        // so each reference suffix matches the group's position.
                        i++;
                    }
                }
            }

            // One notification per created invoice, each run in its own in-process block after the
            // whole batch has finished.
            foreach (var invoicenotification in invoicenotifications)
            {
                await RunInProcessAsync(async () =>
                    {
                        await NotificationHelper.InvoiceAccountsChanged(invoicenotification);
                    }
                ).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Exports budgets.
        /// </summary>
        [MetaPublic]
        public async Task ExportBudgets(MASBudgetsRequest request)
        {
            // Retrieve relevant jobs
            IList<Job> jobs;

            // The task-scoped connection is disposed once the Job and Price rows are read. The
            // query and row conversion come from the JobForJobOp helpers.
            using (var senseiDB = UseTaskScopedSenseiDB(Db))
            {
                var query = this.JobForJobOpSQL();

                jobs = await senseiDB.SelectMultiAsync<Job, Price>(this.JobForJobOp_OverloadProvider(query),
                    this.JobForOpProvider_ConvertRow(query)
                );
            }

            // Short circuit
            if (!jobs.Any())
            {
                // Returning here skips the delete below, so when there are no jobs the existing
                // MASBudget rows are left unchanged.
                return;
            }

            // Retrieve operations as DTOs - note the current costing operations are associated with a price id (different versions)
            var costingoperations = this.GetCostingOperations(jobs.Select(x => x.Id));

            // Retrieve costing operation activities as DTOs
            var actids = costingoperations.Ops.Select(x => (int?)x.ActivityId).Distinct().Where(x => x.HasValue).ToArray();

            // Activity DTOs for the distinct, non-null activity ids used by the costing
            // operations. They supply the owner company used in grouping.
            var dtos = Db.Select<ActivityDTO>(Db.From<ActivityDTO>()
                        .Where(x => Sql.In(x.Id, actids))
            );

            // null means no price-status filtering. A list means only operations whose StatusId is
            // in the list are kept.
            List<int> pricestatuses = null;

            // Retrieve price statuses to allow scope for exclusion of "missed" prices
            if (request?.PriceStatusExclusion != null && request.PriceStatusExclusion.HasContent())
            {
                // PriceStatusExclusion may mix single ints and lists of ints, and both are
                // flattened into idlist. For example, [3, [4, 5]] gives {3, 4, 5}.
                var hasInt = request.PriceStatusExclusion.Any(x => x is int);
                var hasList = request.PriceStatusExclusion.Any(x => x is List<int>);

                var idlist = new List<int>();
                if (hasInt)
                {
                    idlist.AddRange(request.PriceStatusExclusion.OfType<int>());
                }
                if (hasList)
                {
                    idlist.AddRange(request.PriceStatusExclusion.OfType<List<int>>().SelectMany(x => x));
                }

                // Turns the exclusion ids into an inclusion list of every other price status id.
                pricestatuses = Db.Select<PriceStatusDTO>(Db.From<PriceStatusDTO>().Where(x => !Sql.In(x.Id, idlist.ToArray()))).Select(x => x.Id).ToList();
            }

            // We use the various ids to establish the company costs and sales
            var entityids = WorkBook.Senses.OperationsHelper.CostingOperations.CostingOperationsBuilder.CompanyIdsForOps(jobs, costingoperations.Ops, dtos);

            // Keyed by MASCompanyKey.Id. Each company id produced in the grouping, including the
            // -1 used when an activity DTO is not found, must be a key here or the indexer throws
            // KeyNotFoundException.
            var compids = Db.Select<MASCompanyKey>(
                Db.From<MASCompanyKey>().Where(x => Sql.In(x.Id, entityids))
                ).ToDictionary(x => x.Id);

            // Activity map for type performed on the operation: p,lp etc
            var activityMap = Db.Select<ActivityOperationTypeDTO>(
                Db.From<ActivityOperationTypeDTO>()
                .Where(x => ActivityMaster.ALLEntityTypes.Contains((ActivityMaster.EntityType)x.EntityType.Value))
                .Select()).ToDictionary(x => x.ActivityId, x => x.Name);

            // Currency id → code, for currencies that are not deleted and have status value 2.
            // Each company's CurrencyId must be present, or the budget mapping throws.
            var currencies = Db.Select<CurrencyDTO>(
                Db.From<CurrencyDTO>().Where(x => x.IsDeleted == false && x.Status == 2)
                ).Distinct().ToDictionary(x => x.Id, x => x.Code);

            // Approval dates are keyed by price id. A missing or null approval falls back to the
            // group's UpdateDate. The grouping below first groups by job, company, price and
            // update date, and then by activity class name; a missing or null name becomes "OOPS".
            // For example, two operations in one group with class "p" and costs 10 and 5 produce
            // one MASBudget with CostClass "p" and Cost 15.
            var approvaldata = costingoperations.Approvals;

            // Group by job, company, price and update date, then by cost class, and sum the groups to provide a financial breakdown for budgets
            var budgets = costingoperations.Ops.Where(x => pricestatuses is null || pricestatuses.Contains(x.StatusId)).GroupBy(x =>
                new
                {
                    JobId = (int)x.JobId,
                    CompanyId = dtos.FirstOrDefault(y => y.Id == (int?)x.ActivityId)?.OwnerCompany ?? -1,
                    PriceId = (int)x.PriceId,
                    UpdateDate = (DateTime)x.UpdateDate
                }
            ).SelectMany(budget => budget.GroupBy(x =>
                    (int?)x.ActivityId is int activityId && activityMap.ContainsKey(activityId) ? activityMap[activityId] ?? "OOPS" : "OOPS"
                ).Select(x => new MASBudget
                {
                    Instance = compids[budget.Key.CompanyId].Instance,
                    Company = compids[budget.Key.CompanyId].Company,
                    Division = compids[budget.Key.CompanyId].Division,
                    JobId = budget.Key.JobId,
                    PriceId = budget.Key.PriceId,
                    CostClass = x.Key,
                    Cost = x.Sum(y => (decimal?)y.OOPSCost),
                    Revenue = x.Sum(y => (decimal?)y.OOPSSale),
                    CurrencyId = compids[budget.Key.CompanyId].CurrencyId,
                    Currency = currencies[compids[budget.Key.CompanyId].CurrencyId],
                    ApprovalDate = (approvaldata.ContainsKey(budget.Key.PriceId) ? approvaldata[budget.Key.PriceId] : null) ?? budget.Key.UpdateDate
                })
            ).ToList();

            // Each run replaces the whole MASBudget table. The delete runs in process with a
            // MASBudgetPropValues script, and the insert follows once the delete has completed.
            try
            {
                // This is so that job warehouses update accordingly rather than get out of sync with job entity id changes
                await RunInProcessAsync(async () =>
                {
                    var propValues = new MASBudgetPropValues();
                    await Db.ExecuteAsync(Query.DeleteAll<MASBudget>().AsScript(propValues));
                }).ConfigureAwait(false);

                // When every operation is filtered out, budgets is empty and the table stays empty
                // after the delete.
                await Db.ExecuteAsync(Query.InsertAll(budgets));
            }
            catch(Exception e)
            {
                Logging.Error<SageMAS500Service>(e);
                throw;
            }
        }
    }
}
