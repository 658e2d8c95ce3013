using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.ProjectPosting;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using AdjustmentsAllVisualization = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting.AdjustmentsAllVisualization;
using AdjustmentsAllVisualizationRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting.AdjustmentsAllVisualizationRequest;
using CreditorInvoice = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.CreditorInvoice;
using FinancialPartner = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinancialPartner;
using Job = WorkBook.Shared.ServiceModel.DTO.Job.Job;
using JobClosuresAllVisualization = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting.JobClosuresAllVisualization;
using JobClosuresAllVisualizationRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting.JobClosuresAllVisualizationRequest;
using MaterialEntriesAllVisualization = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting.MaterialEntriesAllVisualization;
using MaterialsAllVisualizationRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting.MaterialsAllVisualizationRequest;
using ProjectPostingsSuggestionCrossCompanyVouchersVisualizationRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting.ProjectPostingsSuggestionCrossCompanyVouchersVisualizationRequest;
using ProjectPostingsSuggestionVouchersVisualizationRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting.ProjectPostingsSuggestionVouchersVisualizationRequest;
using ProjectPostingsSuggestionsVisualization = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting.ProjectPostingsSuggestionsVisualization;
using ProjectPostingsSuggestionsVisualizationRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting.ProjectPostingsSuggestionsVisualizationRequest;
using SalesAllVisualizationRequest = WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ProjectPosting.SalesAllVisualizationRequest;
using SalesInvoicesAllVisualization = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting.SalesInvoicesAllVisualization;
using VouchersAllVisualization = WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting.VouchersAllVisualization;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
	[Authenticate] 
	public class ProjectPostingsSuggestionsService : WorkBookService
	{
		private readonly IProjectPostingsSuggestionsLogic _logic;

		public ProjectPostingsSuggestionsService()
		{
			var dbcontext = new DataAccess.DbContext.ProjectPosting.ProjectPostingsSuggestionsDbContext(_dbConnector);
			this._logic = new ProjectPostingsSuggestionsLogic(dbcontext, _settingsAccessChecker);
		}

		/// <summary>
		/// Blanks JobName and CustomerName on rows whose job or customer id is not returned by the
		/// user's own job or customer query, so names the user may not see are never sent. Ids are
		/// read first and checked in one query per kind, not one per row. A name pair is only
		/// handled when its name property is given; the id property must then also be given, must
		/// exist on T and must be int or int?, and the name property must be a string, otherwise it
		/// throws before any row is touched.
		/// </summary>
		private async Task stripJobAndCustomerNames<T>(IEnumerable<T> list, string jobid = null, string jobname = null, string customerid = null, string customername = null)
		{
			Type type = typeof(T);

			var jobIds = new List<int>();
			var custIds = new List<int>();
			
			System.Reflection.PropertyInfo jobprop = null;
			System.Reflection.PropertyInfo jobnameprop = null;
			System.Reflection.PropertyInfo custprop = null;
			System.Reflection.PropertyInfo customernameprop = null;

			if (!string.IsNullOrEmpty(jobname))
			{
				if (string.IsNullOrEmpty(jobid)) { throw new ArgumentNullException(nameof(jobid)); }
				jobprop = type.GetProperty(jobid);
				if (jobprop == null) { throw new ArgumentOutOfRangeException(nameof(jobid)); }
				Type jobidtype = Nullable.GetUnderlyingType(jobprop.PropertyType) ?? jobprop.PropertyType;
				if (jobidtype != typeof(int)) { throw new InvalidCastException(nameof(jobid)); }

				jobnameprop = type.GetProperty(jobname);
				if (jobnameprop == null) { throw new ArgumentOutOfRangeException(nameof(jobname)); }
				if (jobnameprop.PropertyType != typeof(string)) { throw new InvalidCastException(nameof(jobname)); }
			}

			if (!string.IsNullOrEmpty(customername))
			{
				if (string.IsNullOrEmpty(customerid)) { throw new ArgumentNullException(nameof(customerid)); }
				custprop = type.GetProperty(customerid);
				if (custprop == null) { throw new ArgumentOutOfRangeException(nameof(customerid)); }
				Type custidtype = Nullable.GetUnderlyingType(custprop.PropertyType) ?? custprop.PropertyType;
				if (custidtype != typeof(int)) { throw new InvalidCastException(nameof(customerid)); }

				customernameprop = type.GetProperty(customername);
				if (customernameprop == null) { throw new ArgumentOutOfRangeException(nameof(customername)); }
				if (customernameprop.PropertyType != typeof(string)) { throw new InvalidCastException(nameof(customername)); }
			}

			// Empty list typed like the anonymous rows added below; Take(0) only lets the compiler
			// infer that type, and the source sequence supplies no elements here.
			var data = list.Take(0).Select(x => new { Item = x, JobId = (int?) null, CustomerId = (int?) null }).ToList();

			// The list is enumerated only here, and the results are kept with their ids, so later
			// steps do not enumerate it again and do not need reflection to read ids.
			foreach (var item in list)
			{
				int? jobidvalue = null;
				int? custidvalue = null;
				
				if (jobnameprop != null)
				{
					jobidvalue = (int?) jobprop.GetValue(item);
					// Rows with a null id are not looked up and keep their name.
					if (jobidvalue.HasValue) { jobIds.Add(jobidvalue.Value); }
				}

				if (customernameprop != null)
				{
					custidvalue = (int?) custprop.GetValue(item);
					if (custidvalue.HasValue) { custIds.Add(custidvalue.Value); }
				}

				data.Add(new { Item = item, JobId = jobidvalue, CustomerId = custidvalue });
			}


			// The job expression comes from the job request handler, so it is expected to carry
			// that handler's visibility filter; only jobs this user may see come back. Every row
			// id is sent to WBIn, so duplicates may be sent as well.
			var jobexp = await base.ResolveAsync(new JobSqlExpressionRequest(), "GET", null);
			jobexp.WBIn(x => x.Id, jobIds);
			jobexp.Select(x => x.Id);
			var jobsids = await Db.WBSelectAsync<Job, int>(jobexp);
			
			// ToDictionary is used only as a set here. It throws on a repeated key, so the query
			// must return each job id only once.
			var myJobsDict = jobsids.ToDictionary(x => x);


			// Same check for customers. This query always runs, even when no customer property was
			// given.
			var customerexp = await base.ResolveAsync(new CustomerSqlExpressionRequest(), "GET", null);
			customerexp.WBIn(x => x.Id, custIds);
			customerexp.Select(x => x.Id);
			var customersids = await Db.WBSelectAsync<Customer, int>(customerexp);

			var customerDict = customersids.ToDictionary(x => x);


			for (int i = 0; i < data.Count; i++)
			{
				if (jobnameprop != null && data[i].JobId.HasValue)
				{
					// Only the name is cleared; the id remains, so the row still links to the job.
					if (!myJobsDict.ContainsKey(data[i].JobId.Value)) { jobnameprop.SetValue(data[i].Item, null); }
				}

				if (customernameprop != null && data[i].CustomerId.HasValue)
				{
					if (!customerDict.ContainsKey(data[i].CustomerId.Value)) { customernameprop.SetValue(data[i].Item, null); }
				}
			}
			
		}



		[RequiredRole("2")]
		public async Task<List<ProjectPostingsSuggestionsVisualization>> Get(ProjectPostingsSuggestionsVisualizationRequest request)
		{
			// The company finance check runs before any data is read in each endpoint, and an
			// exception from it stops the request.
			await base.CheckAccessToFinance(request.CompanyId);

			// The stored procedure gets the session user as RuleOwner, so results may vary by the
			// calling user as well as by company and date.
			var query = Db.SqlProc("FinProjectPostingSuggestion", new
			{
				RuleOwner = UserSession.UserId,
				CompanyId = request.CompanyId,
				DateSuggestion = request.EndDate,
				ShowValue = request.ShowValue
			});

			// The using block disposes the command when the list has been read.
			using (var cmd = query) { return await cmd.ConvertToListAsync<ProjectPostingsSuggestionsVisualization>(); }
		}

		[RequiredRole("2")]
		public async Task<List<VouchersAllVisualization>> Get(ProjectPostingsSuggestionVouchersVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);

			// Id is compared with the company here; the job id is the JobId column used for
			// stripping. Dates on or before request.Date are included. Vouchers with CrossCompany
			// set are left out, and the next endpoint returns them.
			var ujep = Db.From<VouchersAllVisualization>()
				.Where(x => x.Id == request.CompanyId)
				.Where(x => x.PostDate <= request.Date)
				.Where(x => x.CrossCompany == false);

			List<VouchersAllVisualization> data = await Db.SelectAsync(ujep);
			
			// Only job names are stripped for vouchers; customer names are returned as stored.
			await this.stripJobAndCustomerNames(data, jobid: nameof(VouchersAllVisualization.JobId), jobname: nameof(VouchersAllVisualization.JobName));

			return data;
		}

		[RequiredRole("2")]
		public async Task<List<VouchersAllVisualization>> Get(ProjectPostingsSuggestionCrossCompanyVouchersVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);

			var ujep = Db.From<VouchersAllVisualization>()
				.Where(x => x.Id == request.CompanyId && x.PostDate <= request.Date && x.CrossCompany == true);

			List<VouchersAllVisualization> data = await Db.SelectAsync(ujep);

			await this.stripJobAndCustomerNames(data, jobid: nameof(VouchersAllVisualization.JobId), jobname: nameof(VouchersAllVisualization.JobName));

			return data;
		}

		[RequiredRole("2")]
		public async Task<List<TimeEntriesAllVisualization>> Get(TimeEntriesAllVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);

			var ujep = Db.From<TimeEntriesAllVisualization>()
				.Where(x => x.CompanyId == request.CompanyId)
				.Where(x => x.PostDateSuggestion <= request.PostDateSuggestion);

			if (request.JobId != null)
			{
				// The job filter is added only when JobId is given; otherwise every job of the
				// company is returned.
				ujep.Where(x => x.JobId == request.JobId);
			}

			// A system variable limits the row count; zero or a negative value means no limit.
			// Take sets no ordering, so which rows come back when limited is not fixed here.
			var defaultrows = GetSystemVariable<int>(SystemVariableEnum.FinLabourSuggestionDefaultRows);
			if (defaultrows > 0) { ujep.Take(defaultrows); }

			List<TimeEntriesAllVisualization> data = await Db.SelectAsync(ujep);
			
			await this.stripJobAndCustomerNames(data, 
												jobid: nameof(TimeEntriesAllVisualization.JobId), 
												jobname: nameof(TimeEntriesAllVisualization.JobName), 
												customerid: nameof(TimeEntriesAllVisualization.CustomerId), 
												customername: nameof(TimeEntriesAllVisualization.CustomerName));

			return data;
		}

		[RequiredRole("2")]
		public async Task<List<MaterialEntriesAllVisualization>> Get(MaterialsAllVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);
			
			SqlExpression<MaterialEntriesAllVisualization> ujep = Db.From<MaterialEntriesAllVisualization>()
				.Where(x => x.CompanyId == request.CompanyId)
				.Where(x => x.PostDate <= request.Date);
			
			List<MaterialEntriesAllVisualization> data = await Db.SelectAsync(ujep);

			await this.stripJobAndCustomerNames(data, 
												jobid: nameof(MaterialEntriesAllVisualization.Id), 
												jobname: nameof(MaterialEntriesAllVisualization.JobName), 
												customerid: nameof(MaterialEntriesAllVisualization.CustomerId), 
												customername: nameof(MaterialEntriesAllVisualization.CustomerName));

			return data;
		}

		[RequiredRole("2")]
		public async Task<List<AdjustmentsAllVisualization>> Get(AdjustmentsAllVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);

			SqlExpression<AdjustmentsAllVisualization> ujep = Db.From<AdjustmentsAllVisualization>()
				.Where(x => x.CompanyId == request.CompanyId)
				.Where(x => x.PostDate <= request.Date);

			// On adjustments Id is the job id, so the JobId filter is put on Id.
			if (request.JobId != null) { ujep.Where(x => x.Id == request.JobId.Value); }

			List<AdjustmentsAllVisualization> data = await Db.SelectAsync(ujep);

			await this.stripJobAndCustomerNames(data, 
												jobid: nameof(AdjustmentsAllVisualization.Id), 
												jobname: nameof(AdjustmentsAllVisualization.JobName), 
												customerid: nameof(AdjustmentsAllVisualization.CustomerId), 
												customername: nameof(AdjustmentsAllVisualization.CustomerName));

			return data;
		}

		[RequiredRole("2")]
		public async Task<List<SalesInvoicesAllVisualization>> Get(SalesAllVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);

			SqlExpression<SalesInvoicesAllVisualization> ujep = Db.From<SalesInvoicesAllVisualization>()
				.Where(x => x.CompanyId == request.CompanyId)
				.Where(x => x.PostDate <= request.Date);

			if (request.JobId != null) { ujep.Where(x => x.JobId == request.JobId.Value); }

			List<SalesInvoicesAllVisualization> data = await Db.SelectAsync(ujep);

			await this.stripJobAndCustomerNames(data, 
												jobid: nameof(SalesInvoicesAllVisualization.JobId), 
												jobname: nameof(SalesInvoicesAllVisualization.JobName), 
												customerid: nameof(SalesInvoicesAllVisualization.CustomerId), 
												customername: nameof(SalesInvoicesAllVisualization.CustomerName));

			return data;
		}

		[RequiredRole("2")]
		public async Task<List<JobClosuresAllVisualization>> Get(JobClosuresAllVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);

			SqlExpression<JobClosuresAllVisualization> ujep = Db.From<JobClosuresAllVisualization>()
				.Where(x => x.CompanyId == request.CompanyId)
				.Where(x => x.PostDate <= request.Date);

			// On job closures Id is the job id as well.
			if (request.JobId != null) { ujep.Where(x => x.Id == request.JobId); }

			List<JobClosuresAllVisualization> data = await Db.SelectAsync(ujep);

			await this.stripJobAndCustomerNames(data, 
												jobid: nameof(JobClosuresAllVisualization.Id), 
												jobname: nameof(JobClosuresAllVisualization.JobName), 
												customerid: nameof(JobClosuresAllVisualization.CustomerId), 
												customername: nameof(JobClosuresAllVisualization.CustomerName));

			return data;
		}

		[RequiredRole("2")]
		public async Task<List<InterCompanyAllVisualization>> Get(IntercompanyTransactionsAllVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);

			// Job and customer names are not stripped in this endpoint; the result is returned as
			// the logic gives it.
			return (await _logic.GetIntercompanyTransactions(request.CompanyId, request.Date)).ToList();
		}

		[RequiredRole("2")]
		public async Task<List<VouchersEditDateVisualization>> Get(VouchersEditDateVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);
			
			// Creditor invoices are joined to their vendor partner with an inner join, so invoices
			// with no matching partner are dropped. Only invoices matching the status and journal
			// that are not on approval hold and not cross-company are returned, with no name
			// stripping.
			var ujep = Db.From<CreditorInvoice>()
				.Join<FinancialPartner>((x, y) => x.VendorId == y.Id)
				.Where(x => x.CompanyId == request.CompanyId && x.VoucherStatusId == request.VoucherStatusId && x.JournalNumber == request.JournalNumber && x.ApprovalOnHold == false && x.PostDate <= request.Date)
				.Where(x => x.CrossCompany == false);

			return await Db.SelectAsync<VouchersEditDateVisualization>(ujep);
		}
	}
}
