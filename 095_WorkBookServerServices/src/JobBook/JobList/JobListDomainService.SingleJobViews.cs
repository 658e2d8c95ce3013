/*
 * Exposes the job list's single-job view rows, the invoice and coupon lists, the Gantt rows,
 * dimensions, resources and customers to the client, and reads each procedure with the current
 * user's id. The procedure-backed queries wrap the data context's one-shot result with
 * AsQueryable. Any sorting, filtering or paging the client adds to them therefore runs in memory
 * over the rows the procedure returned. The table-backed queries stay translatable to SQL. The
 * invoke operations tell whether a job is internal and change the status of several jobs in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobList
{
	// The job list operations the client's JobListDomainContext calls besides the views: the one-job rows of the
	// views (a procedure per view, on the job), the jobs ready for invoicing without an invoice, the ticket coupon
	// jobs, the flexible Gantt, the dimensions, the job's customer and the status change of several jobs.
	public partial class JobListDomainService
	{
		/// <summary>
		/// CurrentUser.UserID becomes the procedure's UID, and the customer group code is passed
		/// through unchanged.
		/// </summary>
		public IQueryable<GetJobViewStandardResult> GetJobViewStandardExSingle(int jobId, string customerGroupCode)
		{
			return DataContext.GetJobViewStandardExSingle(CurrentUser.UserID, jobId, customerGroupCode).AsQueryable();
		}

		public IQueryable<GetJobViewEconomyResult> GetJobViewEconomyExSingle(int jobId)
		{
			return DataContext.GetJobViewEconomyExSingle(CurrentUser.UserID, jobId).AsQueryable();
		}

		public IQueryable<GetJobViewScheduleResult> GetJobViewScheduleExSingle(int jobId)
		{
			return DataContext.GetJobViewScheduleExSingle(CurrentUser.UserID, jobId).AsQueryable();
		}

		public IQueryable<GetJobViewPriceResult> GetJobViewPriceExSingle(int jobId)
		{
			return DataContext.GetJobViewPriceExSingle(CurrentUser.UserID, jobId).AsQueryable();
		}

		public IQueryable<GetJobViewInvoiceResult> GetJobViewInvoiceExSingle(int jobId)
		{
			return DataContext.GetJobViewInvoiceExSingle(CurrentUser.UserID, jobId).AsQueryable();
		}

		public IQueryable<GetJobViewPurchaseOrderResult> GetJobViewPurchaseOrderExSingle(int jobId)
		{
			return DataContext.GetJobViewPurchaseOrderExSingle(CurrentUser.UserID, jobId).AsQueryable();
		}

		public IQueryable<GetJobViewCompletionRateResult> GetJobViewCompletionRateExSingle(int jobId)
		{
			return DataContext.GetJobViewCompletionRateExSingle(CurrentUser.UserID, jobId).AsQueryable();
		}

		public IQueryable<GetJobViewStatusEditResult> GetJobViewStatusEditExSingle(int jobId)
		{
			return DataContext.GetJobViewStatusEditExSingle(CurrentUser.UserID, jobId).AsQueryable();
		}

		public IQueryable<GetJobViewDebtorEditResult> GetJobViewDebtorEditSingle(int jobId)
		{
			return DataContext.GetJobViewDebtorEditSingle(CurrentUser.UserID, jobId).AsQueryable();
		}

		/// <summary>
		/// The client's statusIds goes to the procedure's JobStatusIds parameter. A null filter is
		/// passed on as NULL.
		/// </summary>
		public IQueryable<GetJobViewForInvoiceWithNoInvoiceResult> GetJobViewForInvoiceWithNoInvoice(string statusIds, string customerGroupCode, int? currencyID, int? extendedParm, string dimensionCode, DateTime? fromEndDate, DateTime? toEndDate)
		{
			return DataContext.GetJobViewForInvoiceWithNoInvoice(CurrentUser.UserID, statusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate).AsQueryable();
		}

		public IQueryable<GetJobViewForInvoiceWithNoInvoiceResult> GetJobViewForInvoiceWithNoInvoiceSingle(int jobId)
		{
			return DataContext.GetJobViewForInvoiceWithNoInvoiceSingle(CurrentUser.UserID, jobId).AsQueryable();
		}

		public IQueryable<GetJobViewTicketCouponJobsResult> GetJobViewTicketCouponJobs(string statusIds, string customerGroupCode, int? currencyID, int? extendedParm, string dimensionCode, DateTime? fromEndDate, DateTime? toEndDate)
		{
			return DataContext.GetJobViewTicketCouponJobs(CurrentUser.UserID, statusIds, customerGroupCode, currencyID, extendedParm, dimensionCode, fromEndDate, toEndDate).AsQueryable();
		}

		public IQueryable<GetJobViewTicketCouponJobsResult> GetJobViewTicketCouponJobsSingle(int jobId)
		{
			return DataContext.GetJobViewTicketCouponJobsSingle(CurrentUser.UserID, jobId).AsQueryable();
		}

		/// <summary>
		/// The same filters as the lists, without the currency.
		/// </summary>
		public IQueryable<JobFlexy> GetFlexyGantt(string statusIds, string customerGroupCode, int? extendedParm, string dimensionCode, DateTime? fromEndDate, DateTime? toEndDate)
		{
			return DataContext.GetFlexyGantt(CurrentUser.UserID, statusIds, customerGroupCode, extendedParm, dimensionCode, fromEndDate, toEndDate).AsQueryable();
		}

		// The entity's query; the Gantt's jobs come through GetFlexyGantt.
		public IQueryable<JobFlexy> GetJobFlexy()
		{
			return new List<JobFlexy>().AsQueryable();
		}

		public IQueryable<Dimension> GetDimensions()
		{
			// Runs as SQL and returns only dimensions with both IsActive and JobEnable set,
			// ordered by DimNum.
			return DataContext.Dimensions.Where(d => d.IsActive && d.JobEnable).OrderBy(d => d.DimNum);
		}

		public IQueryable<DimensionValue> GetDimensionValues()
		{
			// Returns every value, grouped by dimension number and sorted by name within each
			// dimension.
			return DataContext.DimensionValues.OrderBy(d => d.DimNum).ThenBy(d => d.DimDtlName);
		}

		public IQueryable<Ress1> getRess1()
		{
			// Returns every resource row, sorted by name.
			return DataContext.Ress1s.OrderBy(r => r.RessNavn);
		}

		public IQueryable<Cust> GetCustFromJobId(int jobid)
		{
			// Joins customer to project link to job. A customer is returned when its CustId equals
			// a RessProjekters RessID whose project holds the job. There is one row per matching
			// link row, and none for a job id with no match.
			return from c in DataContext.Custs
				   join p in DataContext.RessProjekters on c.CustId equals p.RessID
				   join j in DataContext.Jobs on p.ProjektID equals j.ProjektID
				   where j.JobID == jobid
				   select c;
		}

		[Invoke]
		public bool IsInternalJob(int jobId)
		{
			// A NULL from the database function is reported as false.
			return DataContext.IsInternalJob(jobId) ?? false;
		}

		// Changes each job's status as JobChangeStatus does; a job the procedure refuses stops the change.
		[Invoke]
		public void JobChangeStatusMulti(IEnumerable<int> jobids, int statusId)
		{
			// Jobs are handled in the order given. An empty sequence changes nothing and raises
			// nothing.
			foreach (int jobId in jobids)
			{
				// The third argument is null for every job.
				int result = JobChangeStatus(jobId, statusId, null);
				if (result != 0)
				{
					ThrowExceptionFromErrorID(result);
				}
			}
		}

		public void UpdateCust(Cust currentCust)
		{
		    // Attaches the edited customer together with its original from the change set. LINQ to
		    // SQL can then compare the two and write only the changed columns when the context
		    // submits its changes.
		    this.DataContext.Custs.Attach(currentCust, this.ChangeSet.GetOriginal(currentCust));
		}
	}
}
