using System.Collections.Generic;
using System.Linq;

namespace WorkBook.Server.Services.Todo
{
	/// <summary>
	/// The follow-up lists of an employee that the client's FollowUpDomainContext loads: jobs with no
	/// invoice or no price estimate, tasks not fully booked or with extra time requested (procedures of the operations'
	/// names), and the price quotes, invoices and purchase orders still under preparation (status 10, as the invoice
	/// services treat an open invoice with no number) he is responsible for, shaped as GetPurchaseOrdersForSettlement
	/// shapes its purchase orders (README).
	/// </summary>
	public partial class FollowUpDomainService
	{
		private const int UnderPreparation = 10;

		public IQueryable<Job> GetJobsMissingInvoice(int empId)
		{
			return DataContext.GetJobsMissingInvoice(empId).AsQueryable();
		}

		public IQueryable<Job> GetJobsExceededCloseDate(int empId)
		{
			return DataContext.GetJobsExceededCloseDate(empId).AsQueryable();
		}

		/// <summary>
		/// A job of the close date list edited in the to-do follow-up (its status or close date): both go to the job
		/// through the job status change procedure, as the job list changes a job's status and close date.
		/// </summary>
		public void UpdateJob(Job job)
		{
			DataContext.JobStatusChange(CurrentUser.UserID, job.JobId, job.JobStatusId, null, job.CloseDate);
		}

		public IQueryable<Job> GetJobsMissingPriceEstimate(int empId)
		{
			return DataContext.GetJobsMissingPriceEstimate(empId).AsQueryable();
		}

		public IQueryable<JobTask> GetTasksNotFullyBooked(int empId, int? jobId)
		{
			return DataContext.GetTasksNotFullyBooked(empId, jobId).AsQueryable();
		}

		public IQueryable<JobTask> GetTaskExtraTimeRequested(int empId, int? jobId)
		{
			return DataContext.GetTaskExtraTimeRequested(empId, jobId).AsQueryable();
		}

		public IQueryable<JobInvoiceList> GetInvoicesUnderPreparation(int empId)
		{
			return DataContext.JobInvoiceLists.Where(i => i.Stat == UnderPreparation && i.InvoiceNumber == null && i.ResponsibleId == empId)
				.OrderBy(i => i.CustName).ThenBy(i => i.JobId).ThenBy(i => i.InvoiceId);
		}

		public List<PriceEstimate> GetPriceEstimatesUnderPreparation(int empId)
		{
			var prices = DataContext.JobPriceLists.Where(p => p.Stat == UnderPreparation && p.ResponsibleResouceId == empId)
				.OrderBy(p => p.CustName).ThenBy(p => p.JobID).ThenBy(p => p.PriceId)
				.Select(p => new
					{
						AmtGrs = p.AmtGrs,
						Customer = p.CustName,
						Date = p.PriceDate,
						JobId = p.JobID,
						JobName = p.JobName,
						PriceId = p.PriceId,
						Title = p.PriceTitle
					});

			var result = new List<PriceEstimate>();
			foreach (var item in prices)
			{
				result.Add(new PriceEstimate
					{
						AmtGrs = item.AmtGrs,
						Customer = item.Customer,
						Date = item.Date,
						JobId = item.JobId,
						JobName = item.JobName,
						PriceId = item.PriceId,
						Title = item.Title
					});
			}

			return result;
		}

		public List<PurchaseOrder> GetPurchaseOrdersUnderPreparation(int empId)
		{
			var purchaseOrders = DataContext.JobReqLists.Where(p => p.ReqStat == UnderPreparation && p.RespEmpId == empId).OrderBy(p => p.CustName).ThenBy(p => p.JobId).ThenBy(p => p.ReqId)
				.Select(p => new
					{
						Customer = p.CustName,
						Date = p.ReqDate,
						JobId = p.JobId,
						JobName = p.JobName,
						PoId = p.ReqId,
						ReqSale = p.ReqSale,
						RespEmpInitail = p.RespEmpInitail,
						Title = p.ReqTitle,
						VendorName = p.VendorName
					});

			var result = new List<PurchaseOrder>();
			foreach (var item in purchaseOrders)
			{
				result.Add(new PurchaseOrder
					{
						Customer = item.Customer,
						Date = item.Date,
						JobId = item.JobId,
						JobName = item.JobName,
						PoId = item.PoId,
						ReqSale = item.ReqSale,
						RespEmpInitail = item.RespEmpInitail,
						Title = item.Title,
						VendorName = item.VendorName
					});
			}

			return result;
		}
	}
}
