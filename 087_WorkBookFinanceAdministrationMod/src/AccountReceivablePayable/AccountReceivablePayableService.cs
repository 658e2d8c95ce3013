/*
 * Applies and releases payment holds on creditor invoices and their receivable/payable ledger
 * rows, mainly for the pay-when-paid rule that ties an invoice to the jobs on its lines. Job ids
 * from requests, posted journals or creditor equalization become a lookup of job id to invoice
 * ids. Per invoice, that lookup is merged with the invoice's current pay-when-paid jobs, access is
 * checked for the session user, and every write funnels through updatePaymentOnHoldStatus. Most
 * multi-step paths run inside CreateTransactionAsync, so a thrown message exception stops the
 * updates of that path together. The shared query CreditorInvoicesForPayWhenPaidExpression yields
 * distinct (job id, invoice id) pairs that other queries narrow further.
 */
namespace WorkBook.FinanceAdministration.Module.Services.AccountReceivablePayable
{
    using ServiceStack;
    using ServiceStack.OrmLite;
    // using WorkBook.FinanceAdministration.Module.Logic.AccountReceivablePayable; (namespace held by no part)
    using WorkBook.RestEngine;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.DataAccess.Extensions;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
    using WorkBook.Shared.ServiceModel.DTO.Job;
    using WorkBook.Shared.ServiceModel.Exceptions;
    using WorkBook.Shared.ServiceModel.Notifications;
    using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
    using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
    using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.General;
    using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
    using WorkBook.Shared.ServiceModel.Requests.Job;
    using WorkBook.Utility;
    // using WorkBook.Utility.Extensions; (namespace held by no part)
    using static WorkBook.RestEngine.WorkBookExtensions;
    using Role = WorkBook.Shared.Constants.Roles;

    [Authenticate]
    [RequiredRole(Role.Employee)]
    internal partial class AccountReceivablePayableService : WorkBookService
    {
        #region Get APA

        /// <summary>
        /// Requests without an Id are skipped; the rest become one IN filter, so the result holds
        /// one partner per distinct id found, in no particular relation to request order.
        /// </summary>
        public async Task<List<FinancialPartner>> Get(FinancialPartnerRequest[] requests)
        {
            return await Db.WBSelectAsync(Db.From<FinancialPartner>().WBIn(x => x.Id, requests.Where(x => x.Id.HasValue).Select(y => y.Id.Value)));
        }

        public async Task<FinancialPartner> Get(FinancialPartnerRequest request)
        {
            // SingleOrDefault gives null when no partner matches the id.
            return (await this.Get(new[] { request })).SingleOrDefault();
        }

        public async Task<FinancialPartner> Get(DebtorFinanceRequest request)
        {
            return await this.Get(new FinancialPartnerRequest() { Id = request.Id });
        }

        #endregion

        #region Query

        /// <summary>
        /// Returns the creditor invoice ids of the job that can be put on payment hold.
        /// </summary>
        public async Task<List<int>> Get(GetCreditorInvoicesNotInBalanceForPaymentOnHoldRequest request)
        {
            // Wrapping the single job id reuses the batch query; the lookup then has at most one
            // group.
            var invoicesLookup = await this.getCreditorInvoicesForPaymentOnHold(new List<int>() { request.JobId });
            // Pairs are made distinct before grouping, so with one job the flattened ids hold no
            // duplicates.
            return invoicesLookup.SelectMany(x => x.Select(y => y)).ToList();
        }

        /// <summary>
        /// Returns the creditor invoice ids of the job on hold and whether they can be released.
        /// </summary>
        public async Task<Dictionary<int, bool>> Get(GetCreditorInvoicesToBeReleasedFromPaymentOnHoldRequest request)
        {
            var result = await this.getCreditorInvoicesPayWhenPaidReleaseStatus(new List<int>() { request.JobId });
            // The status query groups by job and invoice, so for one job each invoice id appears
            // once and ToDictionary meets no duplicate key.
            return result.ToDictionary(x => x.invoiceId, y => y.forRelease);
        }

        /// <summary>
        /// Builds the candidates for a new pay-when-paid hold as a lookup of job id to invoice ids.
        /// It unions two sets from the shared base query, both limited to lines of the given jobs:
        /// pairs whose ledger row is not on hold and still has a remaining amount, and pairs whose
        /// invoice is already on hold for pay-when-paid.
        /// </summary>
        public async Task<ILookup<int, int>> getCreditorInvoicesForPaymentOnHold(IEnumerable<int> jobIds)
        {
            /// There are filters which duplicate and can be simplified but they have been left in here
            /// because they are self explanatory.
            var aprInvoiceQuery =
              this.CreditorInvoicesForPayWhenPaidExpression()
                .Where(x =>
                    x.PaymentOnHold == false
                    && x.RemainingAmount != 0
                )
                .WBIn<AccountReceivableTransactions, CreditorInvoiceDetail>(x => x.JobId, jobIds);

            // This second set lets an already held invoice be listed again under a further job, so
            // that job is added to its hold.
            var affectedInvoiceQuery =
              this.CreditorInvoicesAffectedByPayWhenPaidExpression()
                .WBIn<AccountReceivableTransactions, CreditorInvoiceDetail>(x => x.JobId, jobIds);

            var jobCreditorInvoices = await Db.WBSelectAsync<AccountReceivableTransactions, (int jobId, int invoiceId)>(aprInvoiceQuery);
            var affectedJobCreditorInvoices = await Db.WBSelectAsync<AccountReceivableTransactions, (int jobId, int invoiceId)>(affectedInvoiceQuery);

            // The two sets can share pairs; Distinct keeps each (job, invoice) pair once in the
            // lookup.
            return jobCreditorInvoices.Concat(affectedJobCreditorInvoices).Distinct().ToLookup(job => job.jobId, invoice => invoice.invoiceId);
        }

        /// <summary>
        /// Returns distinct (job id, invoice id) pairs for invoices whose hold reason is
        /// pay-when-paid, whose lines carry one of the given jobs, where that job is marked
        /// pay-when-paid and the vendor is neither exempt, an employee creditor nor tied to a bank.
        /// The PaymentOnHold flag itself is not tested here.
        /// </summary>
        public async Task<IEnumerable<(int jobId, int invoiceId)>> getCreditorInvoicesOnHoldRelatedToJob(IEnumerable<int> jobIds)
        {
            return await
                    Db.WBSelectAsync<CreditorInvoice, (int jobId, int invoiceId)>(
                    Db
                        .From<CreditorInvoice>()
                        .Join<CreditorInvoiceDetail>((ci, cid) => (ci.CompanyId == cid.CompanyId && ci.VoucherNumber == cid.VoucherNumber))
                        .Join<FinancialPartner>((ci, fp) => ci.VendorId == fp.Id && fp.ExemptPayWhenPaid == false && fp.EmployeeCreditor == false && fp.BankId == null)
                        .Join<CreditorInvoiceDetail, WorkBook.Shared.ServiceModel.DTO.Job.Job>((cid, j) => cid.JobId == j.Id && j.PayWhenPaid == true)
                        .Where(ci => ci.PaymentOnHoldStatus == (int)PaymentOnHoldReason.PayWhenPaid)
                        .GroupBy<CreditorInvoice, WorkBook.Shared.ServiceModel.DTO.Job.Job>((ci, j) => new { JobId = j.Id, CreditorInvoiceId = ci.Id })
                        .Select<CreditorInvoice, WorkBook.Shared.ServiceModel.DTO.Job.Job>((ci, j) => new { JobId = j.Id, CreditorInvoiceId = ci.Id })
                        .WBIn<CreditorInvoice, WorkBook.Shared.ServiceModel.DTO.Job.Job>(x => x.Id, jobIds));
        }

        /// <summary>
        /// Returns every pay-when-paid job on the lines of the given invoices, grouped into
        /// distinct pairs. Unlike the other queries it applies no vendor or hold-state filter, so
        /// it reports the full current job set of each invoice.
        /// </summary>
        public async Task<IEnumerable<(int jobId, int invoiceId)>> getPayWhenPaidJobsReleatedToCreditorInvoice(IEnumerable<int> creditorInvoiceIds)
        {
            var aprInvoiceQuery =
              Db
                .From<CreditorInvoice>()
                .Join<CreditorInvoiceDetail>((ci, cid) => ci.CompanyId == cid.CompanyId && ci.VoucherNumber == cid.VoucherNumber && cid.JobId != null)
                .Join<CreditorInvoiceDetail, WorkBook.Shared.ServiceModel.DTO.Job.Job>((cid, j) => cid.JobId == j.Id && j.PayWhenPaid == true)
                .GroupBy<CreditorInvoice, WorkBook.Shared.ServiceModel.DTO.Job.Job>((ci, j) => new { JobId = j.Id, CreditorInvoiceId = ci.Id })
                .Select<CreditorInvoice, WorkBook.Shared.ServiceModel.DTO.Job.Job>((ci, j) => new { JobId = j.Id, CreditorInvoiceId = ci.Id })
                .WBIn(x => x.Id, creditorInvoiceIds);

            return await Db.WBSelectAsync<CreditorInvoice, (int jobId, int invoiceId)>(aprInvoiceQuery);
        }

        /// <summary>
        /// Returns the invoice ids among the given ids whose on-hold pay-when-paid ledger rows are
        /// linked to more than one job. The status method treats these as not yet releasable.
        /// </summary>
        public async Task<IEnumerable<int>> getInvoiceIdsWithMultipleJobsPayWhenPaid(IEnumerable<int> invoiceIds)
        {
            // Works on ledger rows that are on hold and counts distinct line job ids per invoice;
            // only invoices with two or more jobs pass the HAVING clause.
            var aprInvoiceQuery =
              CreditorInvoicesForPayWhenPaidExpression()
                .Where(x => x.PaymentOnHold)
                .WBIn(x => x.CreditorInvoiceId, invoiceIds)
                .GroupBy(x => x.CreditorInvoiceId)
                .Having<CreditorInvoiceDetail>(cid => Sql.CountDistinct(cid.JobId) > 1)
                .Select(x => x.CreditorInvoiceId);

            return await Db.WBSelectAsync<AccountReceivableTransactions, int>(aprInvoiceQuery);
        }

        /// <summary>
        /// Returns, per on-hold pay-when-paid pair of the given jobs, whether the invoice may be
        /// released. Example: invoice 7 has held rows with lines on jobs 1 and 2; asking for job 1
        /// yields (7, 1, false), because the multi-job query reports invoice 7.
        /// </summary>
        public async Task<IEnumerable<(int invoiceId, int jobId, bool forRelease)>> getCreditorInvoicesPayWhenPaidReleaseStatus(IEnumerable<int> jobIds)
        {
            HashSet<int> invoicesOnHoldIds = null;
            HashSet<int> invoicesWithMultipleJobIds = null;
            IEnumerable<(int jobId, int invoiceId)> creditorInvoicesLinkedToJobs = null;

            // Both reads run in one transaction so the pair list and the multi-job set come from
            // the same data.
            await CreateTransactionAsync(async () =>
            {
                creditorInvoicesLinkedToJobs = await this.getCreditorInvoicesOnHoldRelatedToJob(jobIds);
                invoicesOnHoldIds = creditorInvoicesLinkedToJobs.Select(x => x.invoiceId).ToWBHashSet();
                invoicesWithMultipleJobIds = (await this.getInvoiceIdsWithMultipleJobsPayWhenPaid(invoicesOnHoldIds)).ToWBHashSet();
            });

            // The third element is true only for invoices not found in the multi-job set.
            return creditorInvoicesLinkedToJobs.Select(Invoice => (
                    Invoice.invoiceId
                    , Invoice.jobId
                    , !invoicesWithMultipleJobIds.Contains(Invoice.invoiceId)
                    )
            );
        }

        #endregion

        #region Update

        /// <summary>
        /// Handles the job route first and the invoice route second, in one transaction. The job
        /// route never forces release; ForceRelease only reaches the invoice route. The method
        /// returns true whenever no exception is thrown.
        /// </summary>
        public async Task<bool> Post(UpdateCreditorInvoicesPayWhenPaidStatusRequest request)
        {
            await CreateTransactionAsync(async () =>
            {
                IEnumerable<int> invoicesWithPendingPayment = null;
                // A null or empty JobIds list skips the job route, leaving
                // invoicesWithPendingPayment null.
                if (request.JobIds != null && request.JobIds.Count > 0)
                {
                    invoicesWithPendingPayment = await this.updateCreditorInvoicesPayWhenPaidStatusBasedOnJobIds(
                        request.OnHold
                        , request.JobIds
                        , forceRelease: false
                    );
                }

                if (request.CreditorInvoiceIds != null && invoicesWithPendingPayment != null)
                {
                    // Invoices already updated by the job route are removed from the request's own
                    // list, so the invoice route does not process them a second time; this
                    // replaces the list on the request object.
                    request.CreditorInvoiceIds = request.CreditorInvoiceIds.Except(invoicesWithPendingPayment).ToList();
                }

                if (request.CreditorInvoiceIds != null && request.CreditorInvoiceIds.Count > 0)
                {
                    // Runs when invoice ids remain after that subtraction.
                    await this.updateCreditorInvoicesPayWhenPaidStatusBasedOnCreditorInvoiceIds(
                        request.OnHold
                        , request.CreditorInvoiceIds
                        , request.ForceRelease
                    );
                }
            });

            return true;
        }

        /// <summary>
        /// Does both creditor invoice and creditor transaction updates.
        /// </summary>
        /// <exception cref="WorkBookMessageException"></exception>
        private async Task<IEnumerable<int>> updateCreditorInvoicesPayWhenPaidStatusBasedOnJobIds(bool OnHold, List<int> JobIds = null, bool forceRelease = false)
        {
            // Duplicate job ids collapse here, so the count check below compares distinct ids.
            var jobIds = JobIds.ToWBHashSet();

            // Any id the job service does not return, whether unknown or not visible, makes the
            // counts differ and raises INVALID_JOB_ID before any update.
            if ((await this.ResolveAsync<List<JobViewVisualization>>(
                new JobsRequest() { JobIds = jobIds.ToArray() })).Count != jobIds.Count)
            {
                throw MessageException(MessageEnum.INVALID_JOB_ID);
            }

            ILookup<int, int> jobCreditorInvoices;
            if (OnHold)
            {
                // Hold: new candidates plus invoices already held for pay-when-paid on other jobs.
                jobCreditorInvoices = await this.getCreditorInvoicesForPaymentOnHold(jobIds);
            }
            else
            {
                // Release: without force only pairs marked releasable are kept; forced release
                // takes all on-hold pairs of the jobs.
                var pwpInvoices =
                    forceRelease
                    ? await this.getCreditorInvoicesPayWhenPaidReleaseStatus(jobIds)
                    : (await this.getCreditorInvoicesPayWhenPaidReleaseStatus(jobIds)).Where(x => x.forRelease)
                    ;

                jobCreditorInvoices = pwpInvoices.ToLookup(x => x.jobId, y => y.invoiceId);
            }

            // With nothing found, hold and forced release stop and return null, which leaves the
            // caller's invoice list untouched.
            if (jobCreditorInvoices.Count() == 0)
            {
                if (OnHold || forceRelease)
                {
                    return null;
                }

                // A normal release with no releasable pair falls back to every on-hold
                // pay-when-paid pair of the jobs, including invoices spread over several jobs, so
                // these jobs are still taken off them in the merge step.
                var creditorInvoicesLinkedToJobs = await this.getCreditorInvoicesOnHoldRelatedToJob(jobIds);
                jobCreditorInvoices = creditorInvoicesLinkedToJobs.ToLookup(x => x.jobId, y => y.invoiceId);

                if (jobCreditorInvoices.Count() == 0)
                {
                    return null;
                }
            }

            // The lookup is validated against the jobs again and then applied.
            await this.updateCreditorInvoicesPayWhenPaidStatus(OnHold, jobCreditorInvoices);

            // The flattened ids can repeat when an invoice sits under several jobs; the caller's
            // Except removes repeats.
            return jobCreditorInvoices.SelectMany(x => x.Select(y => y));
        }

        /// <summary>
        /// Switch based on OnHold
        /// </summary>
        private async Task updateCreditorInvoicesPayWhenPaidStatusBasedOnCreditorInvoiceIds(bool onHold, List<int> creditorInvoiceIds = null, bool forceRelease = false)
        {
            //get job ids from invoice ids
            var aprInvoiceQuery =
                CreditorInvoicesForPayWhenPaidExpression()
                .WBIn<AccountReceivableTransactions, CreditorInvoice>(x => x.Id, creditorInvoiceIds);

            // Loads the (job, invoice) pairs of the given invoices from the shared base query,
            // without any hold-state filter.
            var jobCreditorInvoices = await Db.WBSelectAsync<AccountReceivableTransactions, (int jobId, int invoiceId)>(aprInvoiceQuery);

            var jobIds = jobCreditorInvoices.Select(x => x.jobId).ToWBHashSet();

            HashSet<int> invoiceIdsToExclude = null;
            // Without force, the release status of every job found is computed, and invoices that
            // status marks releasable are dropped from this pass.
            if (!forceRelease)
            {
                var creditorInvoicesCheckWithJobId = await this.getCreditorInvoicesPayWhenPaidReleaseStatus(jobIds);
                invoiceIdsToExclude = creditorInvoicesCheckWithJobId.Where(x => x.forRelease).Select(x => x.invoiceId).ToWBHashSet();
            }

            var filteredCreditorInvoices =
                invoiceIdsToExclude == null
                ? jobCreditorInvoices
                : jobCreditorInvoices
                    .Where(x => !invoiceIdsToExclude.Contains(x.invoiceId))
                ;

            // Example: pairs (1, 7), (2, 7), (1, 8) with invoice 8 marked releasable give the
            // lookup 1 → [7], 2 → [7].
            var jobCreditorInvoiceLookup = filteredCreditorInvoices.ToLookup(x => x.jobId, y => y.invoiceId);

            await this.updatePaymentOnHoldPayWhenPaidReasonFromLookup(jobCreditorInvoiceLookup, onHold);
        }

        /// <summary>
        /// Which creditor invoices has the user got write permissons for. Provides invoice voucherNumber
        /// fields when it can't find the invoice.
        /// </summary>
        private async Task<List<CreditorInvoice>> validateAccessToCreditorInvoices(IEnumerable<int> creditorInvoiceIds)
        {
            var invoices = new List<CreditorInvoice>();
            // An empty id list returns an empty list without a query; the caller then stops.
            if (creditorInvoiceIds.Count() == 0)
            {
                return invoices;
            }

            await CreateTransactionAsync(async () =>
            {
                // The base expression comes from the vendor invoice service for the session user,
                // so ids outside it count as missing below.
                SqlExpression<CreditorInvoice> creditorInvoices = await this.ResolveAsync<SqlExpression<CreditorInvoice>>(new VendorInvoiceSqlExpressionRequest() { ResourceId = UserSession.UserId });
                creditorInvoices.WBIn(x => x.Id, creditorInvoiceIds);

                // Only these five columns are read, so the returned invoices carry just these
                // fields, which feed the update notifications.
                creditorInvoices.Select(x => new
                {
                    x.Id,
                    x.VoucherNumber,
                    x.CompanyId,
                    x.VoucherType,
                    x.VoucherStatusId
                });

                invoices = await Db.WBSelectAsync<CreditorInvoice>(creditorInvoices);

                // The count comparison holds only for distinct ids; the caller passes dictionary
                // keys, which are distinct.
                if (invoices.Count != creditorInvoiceIds.Count())
                {
                    var invalidIds = creditorInvoiceIds.Except(invoices.Select(x => x.Id));
                    // Missing ids are looked up without the user scope to report their voucher
                    // numbers, joined by ", ", in the thrown message.
                    var invalidInvoices = await Db.WBSelectAsync<CreditorInvoice, string>(Db.From<CreditorInvoice>().WBIn(x => x.Id, invalidIds).Select(x => x.VoucherNumber));

                    throw MessageException(MessageEnum.INVALID_INVOICE_NUMBER, invalidInvoices.Join(", "));
                }
            });

            return invoices;
        }

        private async Task updatePaymentOnHoldPayWhenPaidReasonFromLookup(ILookup<int, int> lookup, bool onHold)
        {
            // Turns job → invoices into invoice → jobs, so each invoice is handled once.
            var creditorInvoiceJobDictionary = getPayWhenPaidJobsReleatedToCreditorInvoice(lookup);

            // Throws if any invoice is outside the user's access, so nothing is written for a
            // partly allowed set.
            var invoices = await validateAccessToCreditorInvoices(creditorInvoiceJobDictionary.Keys);

            if (invoices.Count == 0)
            {
                return;
            }

            // Current pay-when-paid jobs of each invoice from the database, grouped by invoice id.
            var jobIds = (await this.getPayWhenPaidJobsReleatedToCreditorInvoice(creditorInvoiceJobDictionary.Keys)).ToLookup(x => x.invoiceId);

            foreach (var entry in jobIds)
            {
                if (creditorInvoiceJobDictionary.ContainsKey(entry.Key))
                {
                    var existingJobIds = creditorInvoiceJobDictionary[entry.Key].Select(x => x);
                    var newJobIds = entry.Select(x => x.jobId);
                    // Hold unites current and requested jobs; release keeps current jobs minus the
                    // requested ones. Example: invoice 7 currently on jobs 1, 2 and 3, releasing
                    // job 2 gives [1, 3]. Invoices with no current jobs keep their requested list.
                    var mergedJobIds =
                        onHold
                        ? newJobIds.Concat(existingJobIds)
                        : newJobIds.Except(existingJobIds)
                    ;
                    // The hash set removes jobs listed both in the database and in the request.
                    creditorInvoiceJobDictionary[entry.Key] = mergedJobIds.ToWBHashSet().Select(x => x);
                }
            }

            var commentReason = GetMessage(MessageEnum.CI_ON_HOLD_PAY_WHEN_PAID);
            // The onHold flag is used only in the merge above; each visualization is built from
            // invoice id, job list and comment alone.
            var creditorInvoecDict = creditorInvoiceJobDictionary.Select(x => new PaymentOnHoldVisualization(x.Key, x.Value.ToList(), commentReason));

            await CreateTransactionAsync(async () =>
            {
                // Invoices are grouped by comment and the two update flags; the first entry of
                // each group supplies the values written for all invoices in it.
                foreach (var dict in creditorInvoecDict.GroupBy(x => (x.Comment, x.updateAccountReceivableTransactions, x.updateCreditorInvoice)))
                {
                    // skipPayWhenPaid lets the system-only pay-when-paid reason pass validation;
                    // no ledger row ids are passed, so ledger rows are found through their
                    // invoices.
                    await this.updatePaymentOnHoldStatus(
                        dict.First(),
                        dict.Select(x => x.CreditorInvoiceId),
                        skipPayWhenPaid: true
                    );
                }
            });

            // Notifications are sent after the transaction, one Update per invoice returned by the
            // access check.
            var notifications = new List<BaseNotification<int>>();
            notifications.AddRange(invoices.Select(x => new CreditorInvoiceNotification(x, NotificationType.Update)));
            this.SendToChannel(notifications);
        }

        /// <summary>
        /// Inverts the lookup: for each distinct invoice id, the keys of all groups that contain
        /// it. Example: {1: [7, 8], 2: [7]} gives {7: [1, 2], 8: [1]}. The job sequences stay
        /// deferred queries over the lookup.
        /// </summary>
        private Dictionary<int, IEnumerable<int>> getPayWhenPaidJobsReleatedToCreditorInvoice(ILookup<int, int> lookup)
        {
            Dictionary<int, IEnumerable<int>> dictionary = new();

            foreach (var invoiceId in lookup.SelectMany(x => x.Select(y => y)).ToWBHashSet())
            {
                var jobIds =
                    lookup
                        .Where(x => x.Where(y => y == invoiceId).Any())
                        .Select(y => y.Key);

                dictionary.Add(invoiceId, jobIds);
            }

            return dictionary;
        }

        private async Task updateCreditorInvoicesPayWhenPaidStatus(bool onHold, ILookup<int, int> jobCreditorInvoiceLookup = null)
        {
            //validate jobs
            var jobIds = jobCreditorInvoiceLookup.Select(x => x.Key).ToWBHashSet();
            // Both sets are empty only for an empty lookup, which ends the call without a job
            // query.
            var invoiceIds = jobCreditorInvoiceLookup.SelectMany(x => x.Select(y => y)).ToWBHashSet();
            if (jobIds.Count == 0 && invoiceIds.Count == 0)
            {
                return;
            }

            // Every job key must resolve through the job service, otherwise INVALID_JOB_ID is
            // thrown and nothing is updated.
            if ((await this.ResolveAsync<List<JobViewVisualization>>(new JobsRequest() { JobIds = jobIds.ToArray() })).Count != jobIds.Count)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.INVALID_JOB_ID), MessageEnum.INVALID_JOB_ID);
            }

            //update creditor invoices
            await this.updatePaymentOnHoldPayWhenPaidReasonFromLookup(jobCreditorInvoiceLookup, onHold);
        }

        #endregion

        #region General

        public async Task<bool> Post(UpdatePaymentOnHoldStatusRequest request)
        {
            return await Post(new UpdatePaymentOnHoldStatusRequest[] { request });
        }

        public async Task<bool> Post(UpdatePaymentOnHoldStatusRequest[] requests)
        {
            // Each request must carry its values; one missing set rejects the whole batch before
            // any write.
            if (requests.Any(x => x.PaymentOnHoldValuesToUpdate == null))
            {
                throw new WorkBookServerException("PaymentOnHoldValuesToUpdate has to be provided.");
            }

            await CreateTransactionAsync(async () =>
            {
                // Grouping by every value that is written lets each group be applied in one
                // update, with its first entry as the template.
                foreach (
                    var dict
                    in requests.Select(x => x.PaymentOnHoldValuesToUpdate).GroupBy(
                        y => (y.OnHold, y.Comment, y.Reason, y.updateCreditorInvoice, y.updateAccountReceivableTransactions)
                    )
                )
                {
                    // skipPayWhenPaid is false, so user requests cannot put the pay-when-paid
                    // reason on a hold.
                    await this.updatePaymentOnHoldStatus(
                        dict.First(),
                        dict.Select(x => x.CreditorInvoiceId),
                        dict.Select(x => x.AccountReceivableTransactionId),
                        false
                    );
                }
            });

            return true;
        }

        private async Task updatePaymentOnHoldStatus(PaymentOnHoldVisualization value, IEnumerable<int?> creditorInvoiceIds = null, IEnumerable<int?> arpTransIds = null, bool skipPayWhenPaid = false)
        {
            // Only a hold validates its reason; a release writes whatever reason it carries
            // without a check.
            if (value.OnHold)
            {
                await this.Post(new ValidatePayWhenPaidEnumRequest() { EnumValue = value.Reason, SkipPayWhenPaid = skipPayWhenPaid });
            }

            // Ids are taken only for the tables flagged for update; null ids are dropped and a
            // missing list becomes empty.
            var transIds = (value.updateAccountReceivableTransactions ? arpTransIds?.Where(x => x.HasValue).Select(x => x.Value)?.ToList() : null) ?? new List<int>();
            var ciIds = (value.updateCreditorInvoice ? creditorInvoiceIds?.Where(x => x.HasValue).Select(x => x.Value)?.ToList() : null) ?? new List<int>();

            // Ending here also means at least one list is non-empty below, so the ledger update
            // always gets an IN filter.
            if (transIds.Count == 0 && ciIds.Count == 0)
            {
                return;
            }

            if (transIds.Count() != 0)
            {
                SqlExpression<AccountReceivableTransactions> addCreditorInvoicesExpression = Db.From<AccountReceivableTransactions>().Where(x => x.ReferenceType == (int)AccountReceivableTransactionReferenceTypes.VendorInvoice)
                        .WBIn(x => x.Id, transIds)
                    .Select(x => x.ReferenceId);

                // Ledger ids also add the vendor invoices they reference, so those invoices are
                // updated even if updateCreditorInvoice is false; Distinct drops ids given both
                // ways.
                ciIds.AddRange(await Db.WBSelectAsync<AccountReceivableTransactions, int>(addCreditorInvoicesExpression));
                ciIds = ciIds.Distinct().ToList();
            }

            if (ciIds.Count() != 0)
            {
                // The invoice row gets the flag, comment, reason and user; the user is set only on
                // hold and cleared to null on release.
                await Db.WBUpdateOnlyAsync<CreditorInvoice>(
                    new CreditorInvoice()
                    {
                        PaymentOnHold = value.OnHold,
                        PaymentOnHoldComment = value.Comment,
                        PaymentOnHoldStatus = value.Reason,
                        PaymentOnHoldUserId = value.OnHold ? UserSession.UserId : null
                    },
                    x => new
                    {
                        x.PaymentOnHold,
                        x.PaymentOnHoldComment,
                        x.PaymentOnHoldStatus,
                        x.PaymentOnHoldUserId
                    },
                    Db.From<CreditorInvoice>().WBIn(x => x.Id, ciIds)
                );
            }

            // Template for the ledger update; only the columns named in the update are written.
            var updateExpression = new AccountReceivableTransactions()
            {
                PaymentOnHold = value.OnHold,
                PaymentOnHoldComment = value.Comment,
                PaymentOnHoldStatus = value.Reason,
                PaymentOnHoldUserId = value.OnHold ? UserSession.UserId : null
            };
            SqlExpression<AccountReceivableTransactions> SqlExpression = Db.From<AccountReceivableTransactions>();
            // Given only invoices, every ledger row sharing an invoice's company and voucher
            // number is updated.
            if (transIds.Count() == 0 && ciIds.Count() > 0)
            {
                SqlExpression
                    .Join<CreditorInvoice>(
                        (arpTrans, ci) => arpTrans.CompanyId == ci.CompanyId && arpTrans.VouchNumber == ci.VoucherNumber
                    );

                SqlExpression.WBIn<AccountReceivableTransactions, CreditorInvoice>(x => x.Id, ciIds);
            }
            else if (transIds.Count() > 0)
            {
                // Given ledger ids, only those rows are updated, even when invoice ids are also
                // present.
                SqlExpression.WBIn(x => x.Id, transIds);
            }

            // Ledger rows change only when the flag is set, even though the invoices above may
            // already have been written.
            if (value.updateAccountReceivableTransactions)
            {
                if (value.OnHold)
                {
                    await Db.WBUpdateOnlyAsync<AccountReceivableTransactions>(
                        updateExpression,
                        x => new
                        {
                            x.PaymentOnHold,
                            x.PaymentOnHoldComment,
                            x.PaymentOnHoldStatus,
                            x.PaymentOnHoldUserId
                        },
                        SqlExpression
                    );
                }
                else
                {
                    // Release leaves the ledger row's comment as it is while clearing the hold
                    // fields.
                    await Db.WBUpdateOnlyAsync<AccountReceivableTransactions>(
                        updateExpression,
                        x => new
                        {
                            x.PaymentOnHold,
                            x.PaymentOnHoldStatus,
                            x.PaymentOnHoldUserId
                        },
                       SqlExpression
                    );
                }
            }
        }

        public async Task<bool> Post(ValidatePayWhenPaidEnumRequest request)
        {
            // A missing reason is rejected before the enum lookup.
            if (!request.EnumValue.HasValue)
            {
                throw new WorkBookServerException("Invalid payment block reason. Value is null.");
            }

            // The reason must be an entry of the payment-on-hold status enum; no match yields
            // null.
            var paymentOnHoldLength = await this.ResolveAsync<wbEnum>(
                new WBEnumSingleRequest()
                {
                    Id = WBEnumsEnum.PaymentOnHoldStatues,
                    Value = request.EnumValue.Value
                }
            );

            // Unknown values raise INVALID_PAYMENT_BLOCK_REASON with the value in the message.
            if (paymentOnHoldLength == null)
            {
                throw MessageException(MessageEnum.INVALID_PAYMENT_BLOCK_REASON, request.EnumValue.Value.ToString());
            }

            // The pay-when-paid reason is accepted only when the caller sets SkipPayWhenPaid, as
            // the internal pay-when-paid paths do.
            if (!request.SkipPayWhenPaid && paymentOnHoldLength.Value == (int)PaymentOnHoldReason.PayWhenPaid)
            {
                throw new WorkBookServerException($"Invalid paymentOnHold value, Only allowed to be used by system: {paymentOnHoldLength.Value}");
            }

            return true;
        }

        #endregion

        #region PostPeriodTransaction

        public async Task<bool> Post(ProcessJobsForPayWhenPaidFromJournalRequest request)
        {
            // The journal must exist for the company, otherwise JOURNAL_ID_NOT_FOUND is thrown.
            var journalExists = await this.ResolveAsync<FinanceJournal>(new FinanceJournalByJournalNumberRequest() { CompanyId = request.CompanyId, JournalNumber = request.JournalNumber }) != null;

            if (!journalExists)
            {
                throw MessageException(MessageEnum.JOURNAL_ID_NOT_FOUND);
            }

            var jobIds = new List<int>();
            // Job ids from both queries may repeat; the job route removes duplicates. An empty
            // list makes the update request do nothing.
            jobIds.AddRange(await Db.SelectAsync<int>(this.FinanceJournalPayWhenPaidJobQuery(request.JournalNumber, request.CompanyId)));
            jobIds.AddRange(await Db.SelectAsync<int>(this.CrossCompanyCreditorInvoicesPayWhenPaidJobQuery(request.JournalNumber, request.CompanyId)));

            // Posting a journal only places holds; releases take other paths.
            await this.Post(new UpdateCreditorInvoicesPayWhenPaidStatusRequest() { JobIds = jobIds, OnHold = true });

            return true;
        }

        #endregion

        #region EqualizationTransaction

        public async Task<bool> Post(ProcessJobsForPayWhenPaidFromCreditorTransactionRequest request)
        {
            await CreateTransactionAsync(async () =>
            {
                // The equalization pairs are applied directly as hold candidates, bypassing
                // getCreditorInvoicesForPaymentOnHold.
                ILookup<int, int> jobCreditorInvoiceLookup = (await Db.SelectAsync<(int jobId, int invoiceId)>(this.GetCreditorInvoiceTransactionForEqualization(request.CompanyId, request.CreditorId))).ToLookup(x => x.jobId, y => y.invoiceId);

                // An empty lookup returns early; otherwise the jobs are validated and the holds
                // merged.
                await this.updateCreditorInvoicesPayWhenPaidStatus(true, jobCreditorInvoiceLookup);
            });

            return true;
        }

        #endregion

        #region Queries

        /// <summary>
        /// Shared base: ledger rows referencing vendor invoices, joined to the invoice, its lines
        /// by voucher number and company, and a vendor that is not exempt, not an employee creditor
        /// and has no bank id. Only lines with a job count, and grouping gives distinct pairs whose
        /// first column is the job id and second the invoice id, the order the tuple readers rely
        /// on. The job's own pay-when-paid flag is not checked here.
        /// </summary>
        public SqlExpression<AccountReceivableTransactions> CreditorInvoicesForPayWhenPaidExpression()
        {
            return
                Db.From<AccountReceivableTransactions>()
                  .Join<CreditorInvoice>((arpTrans, ci) => arpTrans.ReferenceType == (int)AccountReceivableTransactionReferenceTypes.VendorInvoice && arpTrans.ReferenceId == ci.Id)
                  .Join<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => ci.VoucherNumber == cid.VoucherNumber && ci.CompanyId == cid.CompanyId)
                  .Join<CreditorInvoice, FinancialPartner>((ci, c) => ci.VendorId == c.Id && c.ExemptPayWhenPaid == false && c.EmployeeCreditor == false && c.BankId == null)
                  .Where<CreditorInvoiceDetail>(x => x.JobId != null)
                  .GroupBy<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => new { JobId = cid.JobId, Id = ci.Id })
                  .Select<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => new { JobId = cid.JobId, CreditorInvoiceId = ci.Id })
                ;
        }

        /// <summary>
        /// The pairs of pay-when-paid job id and invoice id of the shared base query whose invoice is already on hold
        /// for pay-when-paid: putting another of its jobs on hold lists the invoice under that job too.
        /// </summary>
        public SqlExpression<AccountReceivableTransactions> CreditorInvoicesAffectedByPayWhenPaidExpression()
        {
            // Both the flag and the pay-when-paid reason must be set on the invoice row.
            return
                CreditorInvoicesForPayWhenPaidExpression()
                  .Where<CreditorInvoice>(ci => ci.PaymentOnHold == true && ci.PaymentOnHoldStatus == (int)PaymentOnHoldReason.PayWhenPaid);
        }

        /// <summary>
        /// The pay-when-paid jobs that a journal reaches through the creditor invoices its entries refer to (the
        /// invoice lines' jobs, also those of another company), beside the entries' own jobs.
        /// </summary>
        private SqlExpression<FinanceJournalEntry> CrossCompanyCreditorInvoicesPayWhenPaidJobQuery(int journalNumber, int companyId)
        {
            // Lines are matched on the invoice's own company, so their jobs may belong to another
            // company than the journal. No vendor filter applies here; the later hold queries
            // apply it.
            return
                Db
                    .From<FinanceJournalEntry>()
                    .Join<CreditorInvoice>((fje, ci) => fje.ReferenceType == (int)AccountReceivableTransactionReferenceTypes.VendorInvoice && fje.ReferenceId == ci.Id)
                    .Join<CreditorInvoice, CreditorInvoiceDetail>((ci, cid) => ci.VoucherNumber == cid.VoucherNumber && ci.CompanyId == cid.CompanyId)
                    .Join<CreditorInvoiceDetail, WorkBook.Shared.ServiceModel.DTO.Job.Job>((cid, j) => cid.JobId == j.Id && j.PayWhenPaid == true)
                    .Where(x => x.JournalNumber == journalNumber && x.CompanyId == companyId)
                    .Select<WorkBook.Shared.ServiceModel.DTO.Job.Job>(x => x.Id);
        }

        private SqlExpression<FinanceJournal> FinanceJournalPayWhenPaidJobQuery(int journalNumber, int companyId)
        {
            // Journal entries are matched to jobs on JobID, while the query returns Id, the key
            // the rest of the service uses.
            return
                Db
                    .From<FinanceJournal>()
                    .Join<FinanceJournalEntry>((fj, fje) => fj.JournalNumber == fje.JournalNumber && fj.CompanyId == fje.CompanyId)
                    .Join<FinanceJournalEntry, WorkBook.Shared.ServiceModel.DTO.Job.Job>((fje, j) => fje.JobId == j.JobID && j.PayWhenPaid == true)
                    .Where(x => x.JournalNumber == journalNumber && x.CompanyId == companyId)
                    .Select<WorkBook.Shared.ServiceModel.DTO.Job.Job>(x => x.Id);
        }

        private SqlExpression<AccountReceivableTransactions> GetCreditorInvoiceTransactionForEqualization(int companyId, int? accountId)
        {
            // Narrows the base query to pay-when-paid jobs and to the company's ledger rows that
            // are not on hold and still have a remaining amount.
            SqlExpression<AccountReceivableTransactions> emailsToSendExpression =
                CreditorInvoicesForPayWhenPaidExpression()
                    .Join<CreditorInvoiceDetail, WorkBook.Shared.ServiceModel.DTO.Job.Job>((cid, j) => j.Id == cid.JobId && j.PayWhenPaid == true, Db.TableAlias("j"))
                    .Where(x =>
                        x.CompanyId == companyId
                        && x.PaymentOnHold == false
                        && x.RemainingAmount != 0);

            // Without an account id every creditor of the company is included.
            if (accountId != null)
            {
                emailsToSendExpression.Where(x => x.AccountId == accountId);
            }

            return emailsToSendExpression;
        }

        #endregion
    }
}
