/*
 * Finds jobs that are eligible for time-and-material batch invoicing, and reads back the jobs
 * already linked to a batch that have not been invoiced yet. GetTimeAndMaterialJobIds runs three
 * cost queries in turn: time registrations, material entries and creditor purchases. Each is built
 * on the same base query from TimeAndMaterialJobsQuery, and the three id lists are merged without
 * duplicates. Each cost query left-joins selected partial-invoice rows of its own expenditure type
 * and keeps only the cost rows where no such row matched. All queries run on the injected
 * connector's Db connection, and the class holds no other state.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.DataAccess.DTO;
using InvoicingType = WorkBook.Shared.Constants.BatchInvoiceProcessFlowType;
using CreditorInvoiceVoucherStatusEnum = WorkBook.Shared.Constants.VoucherStatusEnum;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MaterialEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Jobs.DataAccess
{
    public class TimeAndMaterialInvoiceDbContext : ITimeAndMaterialInvoiceDbContext
    {
        private readonly IDbConnector _dbConnector;

        public TimeAndMaterialInvoiceDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        /// <summary>
        /// Inner joins to project and customer drop any job whose project or customer row is
        /// missing. The where calls are combined with AND, so a connection must belong to this
        /// batch, use the time-and-material flow type and have no InvoiceId.
        /// </summary>
        public async Task<List<TimeAndMaterialJob>> GetTimeAndMaterialJobs(int jobInvoicesBatchId)
        {
            var query = _dbConnector.Db.From<Job>();
            query.Join<Job, JobInvoicesBatchConnection>((job, batchconnection) => job.Id == batchconnection.JobId);
            query.Join<Job, CustomerProject>((job, project) => job.ProjectId == project.Id);
            query.Join<CustomerProject, Customer>((project, customer) => project.ResourceId == customer.Id);

            query.Where<JobInvoicesBatchConnection>(batchconnection => batchconnection.JobInvoicesBatchId == jobInvoicesBatchId);
            query.Where<JobInvoicesBatchConnection>(batchconnection => batchconnection.ProcessFlowTypeId == (int)InvoicingType.TimeAndMaterial);
            query.Where<JobInvoicesBatchConnection>(batchconnection => batchconnection.InvoiceId.HasValue == false);

            // The aliases must match TimeAndMaterialJob property names for OrmLite to fill them.
            // JobId comes from job.JobID, not from the job.Id used in the joins.
            query.Select<Job, Customer, JobInvoicesBatchConnection>((job, customer, batchconnection) => new
            {
                JobId = job.JobID,
                CustomerId = customer.Id,
                job.CompanyId,
                job.DebtorId,
                BatchConnectionId = batchconnection.Id
            });

            return await _dbConnector.Db.SelectAsync<TimeAndMaterialJob>(query);
        }

        /// <summary>
        /// Each query awaits before the next starts, so they run one after another on the same
        /// connection.
        /// </summary>
        public async Task<List<int>> GetTimeAndMaterialJobIds(JobInvoicesBatchParameter batchInvoicesParams)
        {
            var jobIds = new List<int>();
            jobIds.AddRange(await GetJobsWithTimeEntry(batchInvoicesParams));
            jobIds.AddRange(await GetJobsWithMaterial(batchInvoicesParams));
            jobIds.AddRange(await GetJobsWithPurchases(batchInvoicesParams));

            // A job can appear many times, once per matching cost row and once per cost type. For
            // example, job 7 with three time rows and one purchase gives [7,7,7,7], which becomes
            // [7].
            return jobIds.Distinct().ToList();
        }

        private async Task<List<int>> GetJobsWithTimeEntry(JobInvoicesBatchParameter batchInvoicesParams)
        {
            var jobQuery = TimeAndMaterialJobsQuery(batchInvoicesParams);
            jobQuery.Join<Job, TimeRegDTO>((job, time) => time.JobId == job.Id);

            // Because the type and Selected conditions sit in the join clause, partial-invoice
            // rows that are unselected or of another type never match. They therefore do not
            // exclude a time row.
            jobQuery.LeftJoin<TimeRegDTO, InvoicePartialInvoice>((time, partialinvoice)
                => time.Id == partialinvoice.ReferenceId && partialinvoice.ExpenditureType == (int)ExpenditureType.TimeEntry && partialinvoice.Selected == true);
            jobQuery.LeftJoin<InvoicePartialInvoice, Invoice>((partialinvoice, invoice) => partialinvoice.InvoiceId == invoice.Id);

            // Approval uses >= Approved, so any status ranked above Approved in the enum also
            // passes. The date bound includes ToDate itself, and rows with journal number 0 are
            // skipped.
            jobQuery.Where<TimeRegDTO>(time => time.Hours != null);
            jobQuery.Where<TimeRegDTO>(time => time.ApprovalStatus >= (int)ApprovalStatus.Approved);
            jobQuery.Where<TimeRegDTO>(time => time.RegistrationDate <= batchInvoicesParams.ToDate);
            jobQuery.Where<TimeRegDTO>(time => time.JournalNumber != 0);
            // A null ReferenceId means the left join found no selected partial-invoice row, so
            // only time rows not yet picked for an invoice remain.
            jobQuery.Where<InvoicePartialInvoice>(partialinvoice => partialinvoice.ReferenceId == null);
            jobQuery.Select(job => job.Id);

            return await _dbConnector.Db.SelectAsync<int>(jobQuery);
        }

        private async Task<List<int>> GetJobsWithMaterial(JobInvoicesBatchParameter batchInvoicesParams)
        {
            var jobQuery = TimeAndMaterialJobsQuery(batchInvoicesParams);
            jobQuery.Join<Job, MaterialExpenseDTO>((job, material) => material.JobId == job.Id);
            // This uses the same pattern as the time query, with expenditure type CostEntry keyed
            // on the material row's Id. Unlike time, no null check on quantity is applied.
            jobQuery.LeftJoin<MaterialExpenseDTO, InvoicePartialInvoice>((material, partialinvoice)
                => material.Id == partialinvoice.ReferenceId && partialinvoice.ExpenditureType == (int)ExpenditureType.CostEntry && partialinvoice.Selected == true);
            jobQuery.LeftJoin<InvoicePartialInvoice, Invoice>((partialinvoice, invoice) => partialinvoice.InvoiceId == invoice.Id);

            jobQuery.Where<MaterialExpenseDTO>(material => material.ApprovalStatus >= (int)ApprovalStatus.Approved);
            jobQuery.Where<MaterialExpenseDTO>(material => material.MaterialDate <= batchInvoicesParams.ToDate);
            jobQuery.Where<MaterialExpenseDTO>(material => material.JournalNumber != 0);
            jobQuery.Where<InvoicePartialInvoice>(partialinvoice => partialinvoice.ReferenceId == null);
            jobQuery.Select(job => job.Id);

            return await _dbConnector.Db.SelectAsync<int>(jobQuery);
        }

        private async Task<List<int>> GetJobsWithPurchases(JobInvoicesBatchParameter batchInvoicesParams)
        {
            var jobQuery = TimeAndMaterialJobsQuery(batchInvoicesParams);
            jobQuery.Join<Job, CreditorInvoiceDetail>((job, creditorinvoicedetail) => creditorinvoicedetail.JobId == job.Id);
            // The creditor invoice header is matched on voucher number and company together, since
            // the voucher number alone is not used as the key.
            jobQuery.Join<CreditorInvoiceDetail, CreditorInvoice>((creditorinvoicedetail, creditorInvoice)
                => creditorInvoice.VoucherNumber == creditorinvoicedetail.VoucherNumber && creditorInvoice.CompanyId == creditorinvoicedetail.CompanyId);
            jobQuery.LeftJoin<CreditorInvoiceDetail, InvoicePartialInvoice>((creditorinvoicedetail, partialinvoice) => creditorinvoicedetail.Id == partialinvoice.ReferenceId
                && partialinvoice.ExpenditureType == (int)ExpenditureType.Purchase && partialinvoice.Selected == true);
            jobQuery.LeftJoin<InvoicePartialInvoice, Invoice>((partialinvoice, invoice) => partialinvoice.InvoiceId == invoice.Id);

            // Date, status and journal filters are tested on the invoice header, so every detail
            // line under a qualifying header counts.
            jobQuery.Where<CreditorInvoice>(creditorInvoice => creditorInvoice.InvoiceDate <= batchInvoicesParams.ToDate);
            jobQuery.Where<CreditorInvoice>(creditorInvoice => creditorInvoice.VoucherStatusId >= (int)CreditorInvoiceVoucherStatusEnum.Approved);
            jobQuery.Where<CreditorInvoice>(creditorInvoice => creditorInvoice.JournalNumber != 0);
            jobQuery.Where<InvoicePartialInvoice>(partialinvoice => partialinvoice.ReferenceId == null);
            jobQuery.Select(job => job.Id);

            return await _dbConnector.Db.SelectAsync<int>(jobQuery);
        }

        /// <summary>
        /// Returns an unexecuted expression that callers extend with their own joins, filters and
        /// select. Each call builds a fresh expression, so the three cost queries do not share
        /// conditions.
        /// </summary>
        private SqlExpression<Job> TimeAndMaterialJobsQuery(JobInvoicesBatchParameter batchInvoicesParams)
        {
            // Generic query for all different time and material cost entries (Time,material and purchase)
            // This involved different join fx. TimeRegDTO, MaterialExpenseDTO or/and CreditorInvoice and then every single where to get the relevant job.
            var query = _dbConnector.Db.From<Job>();
            query.Join<Job, CustomerProject>((job, project) => job.ProjectId == project.Id);
            query.Join<CustomerProject, Customer>((project, customer) => project.ResourceId == customer.Id);

			// Only active customers count, and the Employee and SelfDrivenCostumer types are
			// excluded.
			query.Where<Customer>(x => x.Active == true && x.TypeId != (int)CustomerTypes.Employee && x.TypeId != (int)CustomerTypes.SelfDrivenCostumer);
			query.Where((Job job) => job.TimeAndMaterial && job.CompanyId == batchInvoicesParams.CompanyId);
            // Projects marked ProjectRetainer are left out of time-and-material invoicing.
            query.Where<CustomerProject>(project => project.ProjectRetainer == false);
            // The status filter is always applied. JobStatusIds are cast to int to match StatusId.
            query.WBIn<Job>((Job job) => job.StatusId, batchInvoicesParams.JobStatusIds.Cast<int>());
            // The accessible-job restriction is applied on every call, with no empty check here,
            // unlike the client and manager filters below.
            query.WBIn<Job, List<int>>((Job job) => job.Id, batchInvoicesParams.AccessibleJobIds);
            // A null or empty ClientIds list means no client restriction rather than matching
            // nothing.
            if (!batchInvoicesParams.ClientIds.IsNullOrEmpty())
            {
                query.WBIn((Customer customer) => customer.Id, batchInvoicesParams.ClientIds);
            }

            // Manager filtering follows the same rule: a missing or empty list leaves the
            // responsible person unrestricted.
            if (!batchInvoicesParams.ProjectManagerIds.IsNullOrEmpty())
            {
                query.WBIn<Job, List<int>>((Job job) => job.ResponsibleId, batchInvoicesParams.ProjectManagerIds);
            }

            // Non-billable jobs are included only when AllowInvoiceForNonBillableJob is true.
            if (batchInvoicesParams.AllowInvoiceForNonBillableJob == false) query.Where((Job job) => job.Billable);

            return query;
        }
    }
}
