/*
 * Exposes the Sage MAS 500 integration's endpoints for jobs, budgets, purchase orders and paid AR
 * invoices, plus helpers that map WorkBook companies to an instance;company;division key. Read
 * endpoints build OrmLite queries over jobs, milestones and purchase orders, then flatten or group
 * the rows into MAS DTOs. Job and PO writes first reload the target through the matching read
 * endpoint and compare its instance, company and division with the request. Only then do they
 * change WorkBook through resolved internal requests. Most write endpoints first require the
 * configured MAS user through checkMASUser, and job log entries, PO conversation comments and
 * channel notifications record the changes.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System.Transactions;
// using WorkBook.Integration.SageMAS500.Module.Helpers; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Shared.Constants.Requests.Integration.SageMAS500; (namespace held by no part)
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.DTO.Integration.SageMAS500;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
// using WorkBook.Shared.ServiceModel.Requests.Activities.Activity; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CreditorInvoices.Details; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.Details.JobCosts; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Job.Details.JobPurchaseOrders; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Integration.SageMAS500;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Settings.Job;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using ServiceStack.Text;

namespace WorkBook.Integration.SageMAS500.Module.Services
{
	/// <summary>
	/// gw-i: Get DTO's from Sage
	/// p-i: Put DTO's into Sage
	/// gw-d: Get DTO's from WorkBook
	/// p-d: Put DTO's into WorkBook
	/// </summary>
	public partial class SageMAS500Service : WorkBookService
	{
		/// <summary>
		/// Builds the job query from the shared JobSqlExpressionRequest resolver and narrows it to
		/// jobs whose CompanyId is a key of compids, the WorkBook company ids from getCompIds. It
		/// returns only their ids. With jobId set, the result holds at most that job, and only if
		/// it belongs to one of those companies.
		/// </summary>
		private async Task<List<int>> getJobIds(Dictionary<int,MASCompanyKey> compids, int? jobId=null)
		{
			// gw-d: Get a list of WorkBook Job Ids that match specified companies (MAS500 Companies)

			SqlExpression<Shared.ServiceModel.DTO.Job.Job> sql = await ResolveAsync<SqlExpression<Shared.ServiceModel.DTO.Job.Job>>(new JobSqlExpressionRequest());
			sql.WBIn(x=>x.CompanyId,compids.Keys);
			if(jobId!=null)
			{
				sql.Where(x => x.Id == jobId.Value);
			}
			sql.Select(x => x.Id);
			return await Db.WBSelectAsync<Shared.ServiceModel.DTO.Job.Job, int>(sql);
		}

		/// <summary>
		/// Maps each currency Id to its ISO code and reads just those two columns.
		/// </summary>
		private async Task<Dictionary<int,string>> getCurrencies()
		{
			SqlExpression<CurrencyDTO> sql = Db.From<CurrencyDTO>();
			sql.Select(x => new { x.Id, x.IsoCode });
			return await Db.DictionaryAsync<int,string>(sql);
		}

		/// <summary>
		/// Indexes every currency row by its IsoCode. ToDictionary throws if two rows share a code.
		/// </summary>
		private async Task<Dictionary<string,CurrencyDTO>> getCurrencyCodes()
		{
			SqlExpression<CurrencyDTO> sql = Db.From<CurrencyDTO>();
			return (await Db.SelectAsync(sql)).ToDictionary(x => x.IsoCode);
		}

		/// <summary>
		/// Finds WorkBook companies whose ExternalReferenceCode holds exactly three ';'-separated
		/// parts and returns them by company Id, with the parts and the company currency. Each of
		/// instance, company and division that is null or empty acts as a wildcard; a given one
		/// must equal its part exactly. Example: code "A;B;C" matches instance "A", company null
		/// and division "C", but not division "D". Code "A;B" is skipped for any input.
		/// </summary>
		private async Task<Dictionary<int,MASCompanyKey>> getCompIds(string instance, string company, string division)
		{
			Dictionary<int,MASCompanyKey> compids = new Dictionary<int,MASCompanyKey>();

			SqlExpression<Shared.ServiceModel.DTO.Core.Company> sql = Db.From<Shared.ServiceModel.DTO.Core.Company>();
			// Only Id, ExternalReferenceCode and CurrencyID are selected, so the other Company
			// properties stay at their defaults on these rows.
			sql.Select(x => new { x.Id, x.ExternalReferenceCode, x.CurrencyID });
			foreach(Shared.ServiceModel.DTO.Core.Company c in await Db.SelectAsync(sql))
			{
				if(!string.IsNullOrEmpty(c.ExternalReferenceCode))
				{
					string[] compkeys = c.ExternalReferenceCode.Split(';');
					if(compkeys.Length==3)
					{
						// The double negation reduces to compkeys[0] == instance; the same pattern
						// checks company and division below.
						if(string.IsNullOrEmpty(instance) || !(compkeys[0]!=instance))
						{
							if(string.IsNullOrEmpty(company) || !(compkeys[1]!=company))
							{
								if(string.IsNullOrEmpty(division) || !(compkeys[2]!=division))
								{
									compids.Add(c.Id, new MASCompanyKey()
									{
										Instance = compkeys[0],
										Company = compkeys[1],
										Division = compkeys[2],
										CurrencyId=c.CurrencyID
									});
								}
							}
						}
					}
				}
			}
			return compids;
		}

        /// <summary>
        /// Posts an InvoiceChangePaymentRequest for each AR invoice that matches a MAS invoice
        /// number. The caller must be the configured MAS user, and the request must name instance,
        /// company and division, which together must resolve to exactly one WorkBook company.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Post(MASARInvoicePaidRequest request)
        {
            ReuseConnection();

            checkMASUser();

            if (String.IsNullOrEmpty(request.Instance) || String.IsNullOrEmpty(request.Company) || String.IsNullOrEmpty(request.Division))
                throw new WorkBookServerException("Instance, company and division is required");

            // All three values are non-empty here, so none of them acts as a wildcard in
            // getCompIds, and a match needs all three parts to be equal.
            var compids = await getCompIds(request.Instance, request.Company, request.Division);

            // Zero matches are rejected here, and so are several matches (several companies
            // carrying the same key). This lets the error message below use compids.Keys.Single().
            if (compids.Count != 1)
                throw new WorkBookServerException("Could not identify the WorkBook company based on instance, company and division");

            var q = Db.From<Invoice>();
            q.Join<Invoice, Job>((i, j) => i.JobId == j.Id);
            // An invoice qualifies only if its ExternalReference equals the MAS invoice number and
            // its Number starts with it. For example, with "1234", a Number of "1234-1" qualifies
            // only when its ExternalReference is "1234".
            q.Where(x => x.Number.StartsWith(request.InvoiceNumber) && x.ExternalReference == request.InvoiceNumber);
            // The company filter goes through the joined Job, so only invoices on jobs of the
            // resolved company are picked up.
            q.WBIn<Invoice, Job>(x => x.CompanyId, compids.Keys);
            // Only Id and the payment status are read, which is all the loop below needs.
            q.Select(x => new { x.Id, x.PaymentStatusForSystemsWithoutFinance });

            var invoices = await Db.SelectAsync<Invoice>(q);

            if (invoices.Count == 0)
                throw new WorkBookServerException("No invoice found with invoice number {0} for company {1}".Fmt(request.InvoiceNumber, compids.Keys.Single()));

            // Collects the ids of invoices that are actually changed, so unchanged invoices raise
            // no notification.
            List<int> invoiceNotifications = new List<int>();

            // The payment changes run inside CreateTransactionAsync. Notifications are built only
            // after it returns.
            await CreateTransactionAsync(async () =>
            {
                foreach (var invoice in invoices)
                {
                    // Invoices whose status is already 70 are skipped, so repeating the call does
                    // not resubmit them. A null status counts as 0 and is processed.
                    if (invoice.PaymentStatusForSystemsWithoutFinance.GetValueOrDefault() != 70)
                    {
                        await ResolveAsync<Invoice>(new InvoiceChangePaymentRequest { Id = invoice.Id }, "POST", null);

                        invoiceNotifications.Add(invoice.Id);
                    }
                }
            });

            if (invoiceNotifications.Any())
            {
                // After the transaction, the changed invoices are read again so that each
                // notification carries the status InvoiceChangePaymentRequest left behind.
                var invQuery = Db.From<Invoice>();
                invQuery.Select(x => new { x.Id, x.Status });
                invQuery.WBIn(x => x.Id, invoiceNotifications);
                invoices = await Db.WBSelectAsync(invQuery);

                var invoiceStatusIds = invoices.ToDictionary(x => x.Id, y => y.Status);

                // One InvoiceUpdated message lists every changed id with its current Status, or
                // null if the reread found no row for that id.
                SendToChannel("InvoiceUpdated", invoiceNotifications.Select(x => new { Id = x, Status = invoiceStatusIds.TryGetValue(x, out var _i) ? _i : default(int?), Type = "Update" }));
            }

            return true;
        }

        /// <summary>
        /// Throws MethodNotAllowed unless the session user id equals the SageMASUserId system
        /// variable. The invoice, job-reference and PO write endpoints call it before anything
        /// else.
        /// </summary>
        private void checkMASUser()
        {
            if (UserSession.UserId != GetSystemVariable<int?>(SystemVariableEnum.SageMASUserId))
                throw HttpError.MethodNotAllowed("Only allowed for the user configured in system variable 1130 - MASIntegrationUserId");
        }
	}
}

// The job, budget and purchase order handlers of SageMAS500Service.cs (moved here; its AR/AP invoice imports stay there),
// over the integration's own data model (WorkBook.Shared.DataAccess.Entities: Job, Milestone, PurchaseOrder, ...), whose
// names the usings of this block give before the shared model's DTOs of the same names.
namespace WorkBook.Integration.SageMAS500.Module.Services
{
    using WorkBook.Shared.DataAccess.Entities;
    using WorkBook.Shared.ServiceModel.DTO.Conversation;
    using WorkBook.Shared.ServiceModel.Requests.Conversation;
    using Job = WorkBook.Shared.DataAccess.Entities.Job;
    using JobStatus = WorkBook.Shared.DataAccess.Entities.JobStatus;
    using PurchaseOrder = WorkBook.Shared.DataAccess.Entities.PurchaseOrder;

    public partial class SageMAS500Service
    {
        /// <summary>
        /// Lists jobs of the MAS-linked companies with their milestones. Every filter in the
        /// request is optional and applied only when set. The update window includes
        /// LastUpdateDateFrom and excludes LastUpdateDateTo. The query returns one flat MASJobRow
        /// per job and milestone, which is then folded into one MASJob per job.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<MASJob>> Get(MASJobsRequest request)
        {
            var jobs = new List<MASJob>();

            var query = Db.From<Job>();
            query.Join<Job, Milestone>((j, m) => j.Id == m.JobId);
            query.Join<Job, Resource>((j, r) => j.ResponsibleId == r.Id);
            query.WhereIf(request.JobId != null, j => j.Id == request.JobId);
            query.WhereIf(!string.IsNullOrEmpty(request.JobLabel), j => j.Label == request.JobLabel);
            query.WhereIf(request.CustomerId != null, j => j.CustomerId == request.CustomerId);
            query.WhereIf(request.LastUpdateDateFrom != null, j => j.LastUpdateTimeStamp >= request.LastUpdateDateFrom);
            query.WhereIf(request.LastUpdateDateTo != null, j => j.LastUpdateTimeStamp < request.LastUpdateDateTo);

            // The company ids from getAllCompIds limit the jobs; the PO list below uses the same
            // call.
            var allCompIds = getAllCompIds();
            query.WBIn(j => j.CompanyId, allCompIds);

            // GroupBy keeps the order in which each job id first appears, so the returned jobs
            // follow this timestamp-then-Id ordering.
            query.OrderBy(j => j.LastUpdateTimeStamp).ThenBy(j => j.Id);

            // The member names of this projection must match MASJobRow's properties, because
            // SelectAsync<MASJobRow> maps columns by name.
            query.Select<Job, Milestone, Resource>((j, m, r) => new { 
                Id = j.Id,
                CompanyId = j.CompanyId,
                Instance = j.SageMASInstance,
                Company = j.SageMASCompany,
                Division = j.SageMASDivision,
                JobLabel = j.Label,
                JobName = j.Description,
                MASCustomerId = j.SageMASCustomerId,
                CustomerName = j.CustomerName,
                MASSalespersonId = r.SageMASSalespersonId,
                JobDateTime = j.JobDateTime,
                MASUserId = j.SageMASUserId,
                ProjectGrouping = j.ProjectGrouping,
                IsProjectCompany = j.IsProjectCompany,
                MilestoneId = m != null ? m.Id : 0,
                MilestoneNaam = m != null ? m.Naam : null,
                MilestoneDescription = m != null ? m.Description : null,
                m2ProjectId = j.SageMASProjectNumber,
                MilestoneStartDate = m != null ? m.StartDate : null,
                MilestoneEndDate = m != null ? m.EndDate : null,
                MilestoneResourceId = m != null ? m.ResponsibleId : null,
                JobStatus = j.Status,
                MilestoneStatus = m != null ? m.Status : 0
            });

            var projects = await Db.SelectAsync<MASJobRow>(query);

            // Example: job 5 with milestones 11 and 12 arrives as two rows. The group yields one
            // MASJob whose job fields come from the first row and whose Milestones list holds 11
            // and 12.
            foreach (var group in projects.GroupBy(j => j.Id))
            {
                var job = new MASJob();
                job.JobId = group.First().Id;
                job.Instance = group.First().Instance;
                job.Company = group.First().Company;
                job.Division = group.First().Division;
                job.JobLabel = group.First().JobLabel;
                job.JobName = group.First().JobName;
                // The MAS customer id is passed on only when the job's company has
                // MASIntegrationEnabled set to true; otherwise it is null. This is one synchronous
                // lookup per job.
                job.MASCustomerId = Db.Exists<CompanyDB>(c => c.Id == group.First().CompanyId && c.MASIntegrationEnabled == true)
                    ? group.First().MASCustomerId
                    : null;
                job.CustomerName = group.First().CustomerName;
                job.MASSalespersonId = group.First().MASSalespersonId;
                // Dates go out as ISO 8601 strings. The numeric job status is turned into its code
                // through the JobStatus enum.
                job.JobDateTime = group.First().JobDateTime.ToStringISO8601();
                job.MASUserId = group.First().MASUserId;
                job.Milestones = new List<MASMilestone>();
                job.Status = ((JobStatus)group.First().JobStatus).Code();
                job.ProjectGrouping = group.First().ProjectGrouping;
                job.IsProjectCompany = group.First().IsProjectCompany;

                foreach (var proj in group)
                {
                    // Rows with a null or non-positive MilestoneId produce no milestone, so a job
                    // can come back with an empty Milestones list.
                    if (proj.MilestoneId != null && proj.MilestoneId > 0)
                    {
                        var milestone = new MASMilestone();
                        milestone.Id = (int)proj.MilestoneId;
                        milestone.Name = proj.MilestoneNaam;
                        milestone.Description = proj.MilestoneDescription;
                        milestone.ProjectID = proj.m2ProjectId;
                        milestone.StartDate = proj.MilestoneStartDate.ToStringISO8601();
                        milestone.EndDate = proj.MilestoneEndDate.ToStringISO8601();
                        milestone.Status = ((MilestoneStatus)proj.MilestoneStatus).Code();
                        // The milestone salesperson starts as null. It is set only from the
                        // milestone's responsible resource when that resource exists, and it does
                        // not fall back to the job's salesperson.
                        milestone.MASSalespersonId = null;
                        
                        if (proj.MilestoneResourceId.HasValue)
                        {
                            var pm = Db.SingleById<Resource>(proj.MilestoneResourceId.Value);

                            if (pm != null)
                                milestone.MASSalespersonId = pm.SageMASSalespersonId;
                        }

                        job.Milestones.Add(milestone);
                    }
                }

                jobs.Add(job);
            }

            return jobs;
        }

        /// <summary>
        /// Flags the job and appends message to its error text on a new line.
        /// </summary>
        private void jobError(MASJob job, string message)
        {
            job.Error = true;
            job.ErrorMessages = (String.IsNullOrEmpty(job.ErrorMessages) ? string.Empty : job.ErrorMessages + Environment.NewLine) + message;
        }

        /// <summary>
        /// Stores the MAS project id on a WorkBook job. The job is reloaded through
        /// Get(MASJobsRequest). It must exist exactly once and carry the same instance, company and
        /// division as the request before JobReferenceKey is patched.
        /// </summary>
        [RequiredRole("2")]
        public async Task<MASJob> Post(MASJobRequest request)
        {
            checkMASUser();

            // A JobId of 0 is rejected up front. Each empty key field throws ArgumentNullException
            // naming that field.
            if (request.JobId == 0)
                throw new ArgumentException("JobId");

            if (String.IsNullOrEmpty(request.Instance))
                throw new ArgumentNullException("Instance");
            if (String.IsNullOrEmpty(request.Company))
                throw new ArgumentNullException("Company");
            if (String.IsNullOrEmpty(request.Division))
                throw new ArgumentNullException("Division");

            // Get applies getAllCompIds, so a job outside the MAS companies is reported as an
            // invalid id here.
            var jobs = await this.Get(new MASJobsRequest { JobId = request.JobId });

            if (jobs.Count == 0)
                throw new WorkBookServerException("Invalid job id");

            if (jobs.Count > 1)
                throw new WorkBookServerException("More than one job found with id {0}".Fmt(request.JobId));

            var job = jobs.Single();

            if (job.Instance != request.Instance)
                throw new WorkBookServerException("Job instance {0} doesn't match input instance {1}".Fmt(job.Instance, request.Instance));
            if (job.Company != request.Company)
                throw new WorkBookServerException("Job company {0} doesn't match input company {1}".Fmt(job.Company, request.Company));
            if (job.Division != request.Division)
                throw new WorkBookServerException("Job division {0} doesn't match input division {1}".Fmt(job.Division, request.Division));

            // The patch dictionary holds the job key and the one field to change, JobReferenceKey,
            // set to the MAS project id.
            var prop = new Dictionary<string, string>();
            prop.Add("Id", job.Id.ToString());
            prop.Add("JobReferenceKey", request.MASProjectId);

            try
            {
                // If the patch throws, the project id is not copied onto job and no log entry is
                // written, because both steps follow it inside the try.
                await ResolveAsync<Job>(new JobPatchRequest { Patch = prop }, "PATCH", null);

                job.MASProjectId = request.MASProjectId;

                // The job log entry records the assigned id by appending it to a localized
                // message.
                await RunInProcessAsync(async () =>
                {
                    await ResolveAsync(new JobLog()
                    {
                        JobId = job.Id,
                        JobObject = 1,
                        UpdateType = 2,
                        Comment = GetMessage(MessageEnum.MessageSageMAS500NewProjIdAssigned) + request.MASProjectId
                    }, "PUT", null);
                });
            }
            catch (Exception e)
            {
                // Any failure, including one from the log write, is reported as a single
                // WorkBookServerException that carries the inner message.
                throw new WorkBookServerException("Failed to update MAS project Id:" + Environment.NewLine + e.Message);
            }

            return job;
        }

        /// <summary>
        /// Close and open share openOrCloseJob and differ only in the open flag.
        /// </summary>
        [RequiredRole("2")]
        public async Task<MASJob> Post(MASCloseJobRequest request)
        {
            return await openOrCloseJob(request.Instance, request.Company, request.Division, request.JobId, request.Comment, false);
        }

        [RequiredRole("2")]
        public async Task<MASJob> Post(MASOpenJobRequest request)
        {
            return await openOrCloseJob(request.Instance, request.Company, request.Division, request.JobId, request.Comment, true);
        }

        /// <summary>
        /// Validates a MAS open or close request against the job. The job must exist once and match
        /// instance, company and division. For an open, its status code must be the closed code;
        /// for a close, it may be any other code. Example: a close request on a job that is already
        /// closed throws "Job is not open".
        /// </summary>
        private async Task<MASJob> openOrCloseJob(string instance, string company, string division, int jobId, string comment, bool open)
        {
            var jobs = await this.Get(new MASJobsRequest { JobId = jobId });

            if (jobs.Count == 0)
                throw new WorkBookServerException("Invalid job id");

            if (jobs.Count > 1)
                throw new WorkBookServerException($"More than one job found with id {jobId}");

            var job = jobs.Single();

            if (job.Instance != instance)
                throw new WorkBookServerException($"Job instance {job.Instance} doesn't match input instance {instance}");
            if (job.Company != company)
                throw new WorkBookServerException($"Job company {job.Company} doesn't match input company {company}");
            if (job.Division != division)
                throw new WorkBookServerException($"Job division {job.Division} doesn't match input division {division}");

            if (open && job.Status != JobStatus.Closed.Code())
            {
                throw new ArgumentException($"Job is not closed. Status = {job.Status}");
            }

            if (!open && job.Status == JobStatus.Closed.Code())
            {
                throw new ArgumentException($"Job is not open. Status = {job.Status}");
            }

            // Once the checks pass, the method writes a job log entry. An open uses the comment as
            // given; a close prefixes it with "Job closed from MAS - ". The MASJob returned is the
            // one loaded before that entry.
            await RunInProcessAsync(async () =>
            {
                await ResolveAsync(new JobLog()
                {
                    JobId = job.Id,
                    JobObject = 1,
                    UpdateType = 2,
                    Comment = open ? comment : $"Job closed from MAS - {comment}"
                }, "PUT", null);
            });

            return job;
        }

        /// <summary>
        /// Lists budget rows for MAS: one row per job with job-level amounts, and one per milestone
        /// with the milestone's total cost. Both come from clones of one base query, so they share
        /// the job, label, customer and company filters. The update window applies to the job
        /// timestamp for job rows and to the milestone timestamp for milestone rows.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<MASBudget>> Get(MASBudgetsRequest request)
        {
            var budgets = new List<MASBudget>();

            var query = Db.From<Job>();
            // The milestone join also stays in the job-level clone, which repeats each job once
            // per milestone. SelectDistinct below collapses those repeats, since every selected
            // column is a job column or a NULL literal.
            query.Join<Milestone>((j, m) => j.Id == m.JobId);
            query.WhereIf(request.JobId != null, j => j.Id == request.JobId);
            query.WhereIf(!string.IsNullOrEmpty(request.JobLabel), j => j.Label == request.JobLabel);
            query.WhereIf(request.CustomerId != null, j => j.CustomerId == request.CustomerId);

            query.WBIn(j => j.CompanyId, getAllCompIds());

            query.OrderBy(j => j.LastUpdateTimeStamp);

            var selectByLevel = new Dictionary<int, SqlExpression<Job>>();

            var jobLevel = query.Clone();

            // Here the lower bound is exclusive and the upper bound inclusive, the reverse of
            // Get(MASJobsRequest).
            if (request.LastUpdateDateFrom != null)
                jobLevel.And(j => j.LastUpdateTimeStamp > request.LastUpdateDateFrom);
            if (request.LastUpdateDateTo != null)
                jobLevel.And(j => j.LastUpdateTimeStamp <= request.LastUpdateDateTo);

            // Milestone columns are selected as NULL so that both levels fill the same
            // MASBudgetIntermediate shape. A null MilestoneNaam later marks a row as job-level.
            jobLevel.SelectDistinct(j => new
            {
                Id = j.Id,
                CompanyId = j.CompanyId,
                Instance = j.SageMASInstance,
                Company = j.SageMASCompany,
                Division = j.SageMASDivision,
                JobLabel = j.Label,
                MASProjectId = j.SageMASProjectNumber,
                JobTotalInvoiced = j.TotalInvoiced,
                JobTotalExcludingVAT = j.TotalExcludingVAT,
                JobTotalDirectCost = j.TotalDirectCost,
                JobStandardCost = j.StandardCost,
                LastUpdateTimeStamp = j.LastUpdateTimeStamp,
                MilestoneId = Sql.Custom("NULL"),
                MilestoneNaam = Sql.Custom("NULL"),
                MilestoneTotalCost = Sql.Custom("NULL"),
                MilestoneUpdate = Sql.Custom("NULL")
            });

            // Keys 0 and 1 only name the levels. Both queries are run and their rows are appended
            // to one list.
            selectByLevel.Add(0, jobLevel);

            var milestoneLevel = query.Clone();

            if (request.LastUpdateDateFrom != null)
                milestoneLevel.And<Milestone>(m => m.MilestoneUpdateTimeStamp > request.LastUpdateDateFrom);
            if (request.LastUpdateDateTo != null)
                milestoneLevel.And<Milestone>(m => m.MilestoneUpdateTimeStamp <= request.LastUpdateDateTo);

            milestoneLevel.Select<Job, Milestone>((j, m) => new
            {
                Id = j.Id,
                CompanyId = j.CompanyId,
                Instance = j.SageMASInstance,
                Company = j.SageMASCompany,
                Division = j.SageMASDivision,
                JobLabel = j.Label,
                MASProjectId = j.SageMASProjectNumber,
                JobTotalInvoiced = j.TotalInvoiced,
                JobTotalExcludingVAT = j.TotalExcludingVAT,
                JobTotalDirectCost = j.TotalDirectCost,
                JobStandardCost = j.StandardCost,
                MilestoneId = m.Id,
                MilestoneNaam = m.Naam,
                MilestoneTotalCost = m.TotalCost,
                MilestoneUpdate = m.MilestoneUpdateTimeStamp
            });

            selectByLevel.Add(1, milestoneLevel);

            List<MASBudgetIntermediate> projects = new List<MASBudgetIntermediate>();

            try
            {
                foreach (var level in selectByLevel)
                {
                    projects.AddRange(await Db.SelectAsync<MASBudgetIntermediate>(level.Value));
                }
            }
            catch (Exception e)
            {
                // A failure in either query aborts the whole call. The message adds a hint about
                // locked jobs to the database error.
                throw new WorkBookServerException("Unable to retrieve list of budget records. Is a job locked/currently only available in m2Price? " +
                    e.Message);
            }
                
            foreach (var job in projects)
            {
                if(string.IsNullOrEmpty(job.MilestoneNaam))
                {
                    var budget = new MASBudget();
                    budget.Id = job.Id.ToString();
                    budget.Instance = job.Instance;
                    budget.Company = job.Company;
                    budget.Division = job.Division;
                    budget.JobLabel = job.JobLabel;
                    budget.MASProjectId = job.MASProjectId;
                    budget.BudgetRow = ((int)MASBudgetRowType.Job).ToString();
                    budget.BudgetInvoiced = job.JobTotalInvoiced;
                    budget.BudgetExpenses = job.JobTotalDirectCost;
                    budget.BudgetCost = job.JobStandardCost;
                    budget.OrderValue = job.JobTotalExcludingVAT;
                    budget.MilestoneBudgetInvoiced = 0;
                    budget.MilestoneBudgetExpenses = 0;
                    budget.MilestoneBudgetCost = 0;
                    budget.MilestoneBudgetIncome = 0;

                    var wbcompany = Db.SingleById<CompanyDB>(job.CompanyId);

                    // Example: with TotalInvoiced 800 and TotalExcludingVAT 1000, BudgetIncome is
                    // 800 if the company has MASIntegrationUseInvoiced set to true. It is 1000
                    // otherwise, including when the company row is not found.
                    budget.BudgetIncome = wbcompany != null && wbcompany.MASIntegrationUseInvoiced == true ? job.JobTotalInvoiced : job.JobTotalExcludingVAT;

                    budgets.Add(budget);
                }
                else
                {
                    var budget = new MASBudget();
                    // Milestone rows use the milestone id as Id and job rows use the job id, both
                    // as strings. BudgetRow tells the two kinds apart.
                    budget.Id = job.MilestoneId?.ToString();
                    budget.Instance = job.Instance;
                    budget.Company = job.Company;
                    budget.Division = job.Division;
                    budget.JobLabel = job.JobLabel;
                    budget.MASProjectId = job.MASProjectId;
                    budget.BudgetRow = ((int)MASBudgetRowType.Milestone).ToString();
                    budget.BudgetInvoiced = 0;
                    budget.BudgetExpenses = 0;
                    budget.BudgetCost = 0;
                    budget.OrderValue = 0;
                    budget.MilestoneNaam = job.MilestoneNaam;
                    // The milestone's TotalCost feeds all four milestone budget figures. The
                    // job-level amounts are 0 on milestone rows, so the job totals appear only on
                    // job rows.
                    budget.MilestoneBudgetInvoiced = job.MilestoneTotalCost;
                    budget.MilestoneBudgetExpenses = job.MilestoneTotalCost;
                    budget.MilestoneBudgetCost = job.MilestoneTotalCost;
                    budget.MilestoneBudgetIncome = job.MilestoneTotalCost;

                    budgets.Add(budget);
                }
            }

            return budgets;
        }

        /// <summary>
        /// Lists purchase orders for MAS with their job and supplier data, then checks each one and
        /// records problems on it through poError. With an Id, that single order is loaded with no
        /// company or date filter. Otherwise, orders are filtered by status date and by
        /// getAllCompIds, and the query is logged. MASUserId falls back to the SageMASUserId system
        /// variable when the order has none.
        /// </summary>
        [RequiredRole("2")]
        public async Task<List<MASPO>> Get(MASPORequest request)
        {
            List<MASPO> pos = null;
            int? sageMASUserId = GetSystemVariable<int?>(SystemVariableEnum.SageMASUserId);

            if (request.Id != null)
            {
                pos = await Db.SelectAsync<MASPO>(Db.From<PurchaseOrder>()
                    .Join<PurchaseOrder, Job>((po, j) => po.JobId == j.Id)
                    .Join<PurchaseOrder, Purchase>((po, p) => po.SupplierId == p.Id)
                    .Where(po => po.Id == request.Id)
                    .Select<PurchaseOrder, Job, Purchase>((po, j, p) => new
                    {
                        PurchaseOrderId = po.Id,
                        PONumber = po.PONumber,
                        Instance = po.SageMASInstance,
                        Company = po.SageMASCompany,
                        Division = po.SageMASDivision,
                        JobId = j.Id,
                        MasProjectId = j.SageMASProjectNumber,
                        MASJobLabel = j.Label,
                        MASSupplierID = p.SageMASSupplierID,
                        MASSalespersonId = p.SageMASSalespersonId,
                        SupplierName = p.Name,
                        Status = po.Status,
                        MASUserId = po.SageMASUserId == null ? sageMASUserId : po.SageMASUserId
                    }));            
            }
            else
            {
                var query = Db.From<PurchaseOrder>()
                .Join<PurchaseOrder, Job>((po, j) => po.JobId == j.Id)
                .Join<PurchaseOrder, Purchase>((po, p) => po.SupplierId == p.Id);

                // The status-date window excludes FromDate and includes ToDate: an order whose
                // StatusDate equals FromDate is left out, and one equal to ToDate is kept. With
                // neither bound set, no date filter applies.
                if (request.FromDate != null && request.ToDate != null)
                {
                    query.WhereIf(true, po => po.StatusDate > request.FromDate && po.StatusDate <= request.ToDate);
                }
                else if (request.FromDate != null)
                {
                    query.WhereIf(true, po => po.StatusDate > request.FromDate);
                }
                else if (request.ToDate != null)
                {
                    query.WhereIf(true, po => po.StatusDate <= request.ToDate);
                }

                var allCompIds = getAllCompIds();
                query.WBIn(po => po.CompanyId, allCompIds);

                query.Select<PurchaseOrder, Job, Purchase>((po, j, p) => new
                {
                    PurchaseOrderId = po.Id,
                    PONumber = po.PONumber,
                    Instance = po.SageMASInstance,
                    Company = po.SageMASCompany,
                    Division = po.SageMASDivision,
                    JobId = j.Id,
                    MasProjectId = j.SageMASProjectNumber,
                    MASJobLabel = j.Label,
                    MASSupplierID = p.SageMASSupplierID,
                    MASSalespersonId = p.SageMASSalespersonId,
                    SupplierName = p.Name,
                    Status = po.Status,
                    MASUserId = po.SageMASUserId == null ? sageMASUserId : po.SageMASUserId
                });

                // A second query reads the status dates of orders in the same window, without the
                // company filter. It narrows request.FromDate and request.ToDate to their earliest
                // and latest values, and those bounds are what the log entries below record.
                var poDates = from record in await Db.DictionaryAsync<int, DateTime>(Db.From<PurchaseOrder>()
                    .WhereIf(request.FromDate != null && request.ToDate != null, 
                                po => po.StatusDate > request.FromDate && po.StatusDate <= request.ToDate)
                    .WhereIf(request.FromDate != null && request.ToDate == null, 
                                po => po.StatusDate > request.FromDate)
                    .WhereIf(request.FromDate == null && request.ToDate != null, 
                                po => po.StatusDate <= request.ToDate)
                    .Select(po => new { Id = po.Id, StatusDate = po.StatusDate}))
                            select record.Value;

                if (poDates.Any())
                {
                    request.FromDate = poDates.Min();
                    request.ToDate = poDates.Max();
                }

                // A new ExecutedSqls list is started just before the PO select.
                // GetExecutedSqlStatements then passes the captured statements to the log.
                ExecutedSqls = new List<string>();

                pos = await Db.SelectAsync<MASPO>(query);

                if (pos.Count() == 0)
                {
                    // With no rows, the log still records the window and the company ids, joined
                    // by '|' or shown as "[Empty]".
                    await WritePlugInLog($"MAS PO query - no records", LogType.MAS, LogSeverity.Debug, request.FromDate, request.ToDate,
                        allCompIds != null && allCompIds.Any() ? String.Join("|", allCompIds) : "[Empty]", DateTime.MinValue, DateTime.MinValue, null, null, null, GetExecutedSqlStatements());
                }
                else
                {
                    // With rows, the log adds the range of LastUpdateTimestamp values, the first
                    // order's value and user fields, and the fetched ids inside an Exception
                    // argument.
                    await WritePlugInLog($"MAS PO query - {pos.Count()} record(s)", LogType.MAS, LogSeverity.Debug, request.FromDate, request.ToDate,
                        allCompIds != null && allCompIds.Any() ? String.Join("|", allCompIds) : "[Empty]", pos.Select(p => p.LastUpdateTimestamp).Min(), pos.Select(p => p.LastUpdateTimestamp).Max(),
                        pos.First().ProvisionalOrderValue, pos.First().LoggedInUserId, pos.First().MASUserId,
                        GetExecutedSqlStatements(), new Exception($"MAS PO to be fetched: {String.Join("|", pos.Select(p => p.Id.ToString()))}"));
                }
            }

            foreach (var po in pos)
            {
                po.Error = false;
                po.ErrorMessages = null;

                // For each order, a raw query reads the provisional value, the last update time
                // (the created date when the order was never updated) and the job's COAreaID,
                // using NoLock reads.
                string rowsql = "SELECT p.ProvisionalOrderValue, ISNULL(p.LastUpdated, p.CreatedDate) AS LastUpdateTimestamp, j.COAreaID " +
                    "FROM [PurchaseOrders] p WITH (NoLock) INNER JOIN [Jobs] j WITH (NoLock) ON (p.JobID = j.ID) WHERE p.id = @id";

                var queryresultrow = Db.Select<PurchaseOrder>(rowsql, new { id = po.Id });

                // The provisional value is cast to int?. COAreaid, read from the job, is stored as
                // the currency text.
                po.ProvisionalOrderValue = (int?)queryresultrow.FirstOrDefault().ProvisionalOrderValue;
                po.ProvisionalOrderValueCurrency = queryresultrow.FirstOrDefault().COAreaid.ToString();

                // For individual GL code based counts
                string tablename = "POByGLCode";
                // POByGLCode is queried as a table function with a named selectkey argument set to
                // the order id. Each check below compares a count from it with the rows actually
                // returned.
                string parameters = "(selectkey := @selectkey)";

                var queryresult = Db.Select<POByGLCode>($"SELECT * FROM {tablename}{parameters}", new { selectkey = po.Id });

                // A null count counts as 0. For example, countpoglrow 3 with poglrowsreturned 2
                // adds the budget-missing error, while equal values add nothing.
                if ((queryresult.FirstOrDefault().countpoglrow ?? 0) != queryresult.FirstOrDefault().poglrowsreturned)
                {
                    poError(po, "Budget missing, up to one person is assigned to this project");
                }

                if ((queryresult.FirstOrDefault().countpoglprovdrow ?? 0) != queryresult.FirstOrDefault().poglprovdrowsreturned)
                {
                    poError(po, "Provisional Order value missing, up to one person is assigned to this project");
                }

                if ((queryresult.FirstOrDefault().countporow ?? 0) != queryresult.FirstOrDefault().porowsreturned)
                {
                    poError(po, "Line GL codes not linked to budget lines, up to one person is assigned to this project");
                }

                // For budget line GL code correctness check
                tablename = "POErrorCheck";
                parameters = "(selectkey := @selectkey)";

                // POErrorCheck results are read into the same POByGLCode shape. Any non-zero error
                // count adds a message, and one order can collect several messages.
                queryresult = Db.Select<POByGLCode>($"SELECT * FROM {tablename}{parameters}", new { selectkey = po.Id });

                if ((queryresult.FirstOrDefault().counterrorcode ?? 0) != 0)
                {
                    poError(po, "Budget missing, up to one person is assigned to this project");
                }

                if ((queryresult.FirstOrDefault().counterror ?? 0) != 0)
                {
                    poError(po, "Line GL codes not linked to budget lines, up to one person is assigned to this project");
                }
            }

            return pos;
        }

        /// <summary>
        /// Reloads one PO through Get(MASPORequest), which also runs its checks. Get's id branch
        /// filters on Id alone. Any result other than exactly one row throws.
        /// </summary>
        private async Task<MASPO> getAndCheckPO(MASPORequest request)
        {
            var pos = await Get(new MASPORequest { 
                Instance = request.Instance, 
                Company = request.Company, 
                Division = request.Division, 
                Id = request.Id
            });

            if (pos.Count != 1)
                throw new WorkBookServerException("Could not find a PO with the id {0}".Fmt(request.Id));

            return pos.Single();
        }

        /// <summary>
        /// Approves a PO from MAS. The order is reloaded and checked, and any error recorded by the
        /// checks blocks approval. Approval runs through FollowUpPurchaseApproveInternalRequest
        /// with its notification skipped. The order must then have status 40 or 70; after that it
        /// is flagged approved, a channel notification goes out if it was at status 10 before, and
        /// the comment is logged through addPOcomments.
        /// </summary>
        [RequiredRole("2")]
        public async Task<MASPO> Post(MASPOApproveRequest request)
        {
            checkMASUser();

            var MASPO = await getAndCheckPO(new MASPORequest
            {
                Instance = request.Instance,
                Company = request.Company,
                Division = request.Division,
                Id = request.Id
            });

            if (MASPO.Error)
                throw new WorkBookServerException("PO has one or more errors:" + Environment.NewLine + MASPO.ErrorMessages);

            try
            {
                // The old status must be read before approving, because after a successful
                // approval it is 40 or 70 and no longer 10.
                var POwasStatus10 = await Db.ExistsAsync<PurchaseOrder>(po => po.Id == MASPO.Id && po.Status == 10);

                await RunInProcessAsync(async () =>
                {
                    await ResolveAsync<bool>(new FollowUpPurchaseApproveInternalRequest { Id = MASPO.Id, SkipApprovalNotification = true }, "POST", null);
                });

                var po = await Db.SingleByIdAsync<PurchaseOrder>(MASPO.Id);

                // A missing order, or any status other than 40 or 70, counts as a failure. This
                // exception is caught below and rethrown with the "Failed to approve" prefix.
                if (po == null || po.Status != 40 && po.Status != 70)
                {
                    throw new WorkBookServerException("MAS approval failed to change the PO to approved status in WorkBook");
                }
                else
                {
                    MASPO.Approved = true;

                    if (POwasStatus10)
                    {
                        SendToChannel("JobPurchaseOrderSentToApprovalNotification",
                            new { Id = po.Id, JobId = po.JobId, Status = po.Status, Type = "Update" });
                    }

                    string comment = $"PO {MASPO.Id} approved from MAS" + (String.IsNullOrEmpty(request.Comment) ? String.Empty : " - " + request.Comment);

                    await addPOcomments(MASPO.Id, MASPO.JobId, comment);
                }
            }
            catch(Exception e)
            {
                throw new WorkBookServerException($"Failed to approve the PO. Message from WorkBook:{Environment.NewLine}{e.Message}");
            }

            return MASPO;
        }

        /// <summary>
        /// A rejection is handled as an invalidation with the same fields and comment, and the user
        /// check runs again inside it.
        /// </summary>
        [RequiredRole("2")]
        public async Task<MASPO> Post(MASPORejectRequest request)
        {
            checkMASUser();

            var MASPO = await Post(new MASPOInvalidateRequest
            {
                Instance = request.Instance,
                Company = request.Company,
                Division = request.Division,
                Id = request.Id,
                Comment = request.Comment
            });

            return MASPO;
        }

        /// <summary>
        /// Rejects the PO through FollowUpPurchaseRejectRequest with the caller's comment, then
        /// logs "rejected from MAS due to validation errors" plus that comment. Unlike approval, it
        /// proceeds even when the reloaded PO carries errors.
        /// </summary>
        [RequiredRole("2")]
        public async Task<MASPO> Post(MASPOInvalidateRequest request)
        {
            checkMASUser();

            var po = await getAndCheckPO(new MASPORequest
            {
                Instance = request.Instance,
                Company = request.Company,
                Division = request.Division,
                Id = request.Id
            });

            try
            {
                await ResolveAsync<bool>(new FollowUpPurchaseRejectRequest { Id = po.Id, Comment = request.Comment }, "POST", null);

                string comment = $"PO {po.Id} rejected from MAS due to validation errors" + (String.IsNullOrEmpty(request.Comment) ? String.Empty : " - " + request.Comment);

                await addPOcomments(po.Id, po.JobId, comment);
            }
            catch (Exception e)
            {
                throw new WorkBookServerException($"Failed to invalidate the PO. Message from WorkBook:{Environment.NewLine}{e.Message}");
            }

            return po;
        }

        /// <summary>
        /// Flags the PO and appends message on a new line. For example, "a" then "b" leaves
        /// ErrorMessages as "a", a newline, then "b". Get(MASPORequest) resets both fields before
        /// its checks, so messages from an earlier load do not carry over.
        /// </summary>
        private void poError(MASPO po, string message)
        {
            po.Error = true;
            po.ErrorMessages = (String.IsNullOrEmpty(po.ErrorMessages) ? string.Empty : po.ErrorMessages + Environment.NewLine) + message;
        }

        /// <summary>
        /// Records a PO comment in two places: a job log entry for the PO (JobObject 8 with the PO
        /// id) and the PO's conversation (reference type 14). The conversation is created with the
        /// comment if none exists; otherwise the comment is added to it. Either way, the job's
        /// responsible resource is then added to that conversation.
        /// </summary>
        private async Task addPOcomments(int poId, int jobId, string comment)
        {
            await RunInProcessAsync(async () =>
            {
                await ResolveAsync(new JobLog()
                {
                    JobId = jobId,
                    JobObject = 8,
                    ObjectId = poId,
                    UpdateType = 2,
                    Comment = comment
                }, "PUT", null);
            });

            // The job's ResponsibleId is read here so that this resource can be added to the
            // conversation at the end.
            var jobpm = await Db.ScalarAsync<int>(Db.From<Job>()
                .Where(x => x.Id == jobId)
                .Select(x => x.ResponsibleId));

            var conversation = await ResolveAsync<ConversationDTO>(new ConversationRequest()
            {
                ReferenceType = 14,
                ReferenceId = poId
            }, "GET", null);

            int conversationid;

            // A null result from the GET is taken to mean that the PO has no conversation yet.
            if (conversation == null)
            {
                conversationid = (await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest()
                {
                    AutomatedComment = true,
                    Comment = comment,
                    CreateResourceId = UserSession.UserId,
                    JobId = jobId,
                    Private = false,
                    PrivateComment = true,
                    ReferenceType = 14,
                    ReferenceId = poId
                }, "PUT", null)).Id;
            }
            else
            {
                await ResolveAsync<ConversationsCommentsDTO>(new PutConversationCommentRequest { 
                    AutoInserted = true,
                    ConversationId = conversation.Id, 
                    IsPrivate = true,
                    ResourceId = UserSession.UserId, 
                    Text = comment
                }, "PUT", null);

                conversationid = conversation.Id;
            }

            await ResolveAsync<bool>(new ConversationAddResourceRequest()
            {
                ConversationId = conversationid,
                ResourceId = jobpm
            }, "PUT", null);
        }

        /// <summary>
        /// Flat row read by Get(MASJobsRequest): one per job and milestone pair, with job columns
        /// repeated and milestone columns nullable. Its property names must match the aliases in
        /// that query's projection.
        /// </summary>
        private class MASJobRow
        {
            public int Id { get; set; }
            public int? CompanyId { get; set; }
            public string Instance { get; set; }
            public string Company { get; set; }
            public string Division { get; set; }
            public string JobLabel { get; set; }
            public string JobName { get; set; }
            public string MASCustomerId { get; set; }
            public string CustomerName { get; set; }
            public string MASSalespersonId { get; set; }
            public DateTime? JobDateTime { get; set; }
            public int? MASUserId { get; set; }
            public string ProjectGrouping { get; set; }
            public bool IsProjectCompany { get; set; }
            public int? MilestoneId { get; set; }
            public string MilestoneNaam { get; set; }
            public string MilestoneDescription { get; set; }
            public string m2ProjectId { get; set; }
            public DateTime? MilestoneStartDate { get; set; }
            public DateTime? MilestoneEndDate { get; set; }
            public int? MilestoneResourceId { get; set; }
            /// <summary>
            /// JobStatus and MilestoneStatus hold raw numbers that are later cast to their enums to
            /// get the status codes.
            /// </summary>
            public int JobStatus { get; set; }
            public int MilestoneStatus { get; set; }
        }
    }
}
