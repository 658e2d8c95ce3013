/*
 * Serves the read side of project posting suggestions for a finance company, plus one action that
 * notifies people about intercompany bookings. Most Get handlers follow the same path. They check
 * finance access for the requested company and build an OrmLite query filtered by that company and
 * an inclusive post-date cutoff. They optionally narrow it to one job, run it, and pass the rows
 * to stripJobAndCustomerNames with the property names that hold job and customer data. Some
 * handlers instead call a stored procedure or delegate to the logic object built in the
 * constructor. The Post handler groups intercompany settlements by receiving company and journal
 * and opens a private conversation for each group.
 */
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
using WorkBook.Shared.ServiceModel.DTO.Conversation;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Conversation;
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
	public partial class ProjectPostingsSuggestionsService : WorkBookService
	{
		/// <summary>
		/// Created once per service instance in the constructor and used only by the intercompany
		/// handlers.
		/// </summary>
		private readonly IProjectPostingsSuggestionsLogic _logic;

		public ProjectPostingsSuggestionsService()
		{
			// Wraps the inherited _dbConnector in the project posting db context that the logic
			// object reads through.
			var dbcontext = new DataAccess.DbContext.ProjectPosting.ProjectPostingsSuggestionsDbContext(_dbConnector);
			this._logic = new ProjectPostingsSuggestionsLogic(dbcontext, _settingsAccessChecker);
		}



		/// <summary>
		/// Returns the summary computed by the FinProjectPostingSuggestion stored procedure, which
		/// receives the caller's user id as RuleOwner alongside the company, end date and ShowValue
		/// flag.
		/// </summary>
		[RequiredRole("2")]
		public async Task<List<ProjectPostingsSuggestionsVisualization>> Get(ProjectPostingsSuggestionsVisualizationRequest request)
		{
			// Awaited before the query is built, so the access decision for this company is
			// settled before any data is read.
			await base.CheckAccessToFinance(request.CompanyId);

			var query = Db.SqlProc("FinProjectPostingSuggestion", new
			{
				RuleOwner = UserSession.UserId,
				CompanyId = request.CompanyId,
				DateSuggestion = request.EndDate,
				ShowValue = request.ShowValue
			});

			// The using block disposes the command once its rows have been read into the list.
			using (var cmd = query) { return await cmd.ConvertToListAsync<ProjectPostingsSuggestionsVisualization>(); }
		}

		/// <summary>
		/// Lists non-cross-company vouchers posted on or before request.Date; the company filter
		/// compares the view's Id column with request.CompanyId.
		/// </summary>
		[RequiredRole("2")]
		public async Task<List<VouchersAllVisualization>> Get(ProjectPostingsSuggestionVouchersVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);

			// The three chained Where calls combine with AND, matching the single combined
			// expression in the cross-company handler below.
			var ujep = Db.From<VouchersAllVisualization>()
				.Where(x => x.Id == request.CompanyId)
				.Where(x => x.PostDate <= request.Date)
				.Where(x => x.CrossCompany == false);

			List<VouchersAllVisualization> data = await Db.SelectAsync(ujep);
			
			// Only the job id and name properties are named, so customer columns are left to the
			// method's defaults.
			await this.stripJobAndCustomerNames(data, jobid: nameof(VouchersAllVisualization.JobId), jobname: nameof(VouchersAllVisualization.JobName));

			return data;
		}

		/// <summary>
		/// Same query as the previous handler but with CrossCompany true, so the two handlers split
		/// a company's vouchers into disjoint sets.
		/// </summary>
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

		/// <summary>
		/// Time entries are cut off on PostDateSuggestion rather than PostDate, and JobId narrows
		/// them only when the request supplies one.
		/// </summary>
		[RequiredRole("2")]
		public async Task<List<TimeEntriesAllVisualization>> Get(TimeEntriesAllVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);

			var ujep = Db.From<TimeEntriesAllVisualization>()
				.Where(x => x.CompanyId == request.CompanyId)
				.Where(x => x.PostDateSuggestion <= request.PostDateSuggestion);

			if (request.JobId != null)
			{
				ujep.Where(x => x.JobId == request.JobId);
			}

			// A positive system variable caps the result: with 500, at most 500 rows come back,
			// while 0 or a negative value returns every matching row.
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

		/// <summary>
		/// Material entries carry the job key in Id, so Id is handed to the stripping step as the
		/// job id property.
		/// </summary>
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

		/// <summary>
		/// Adjustments are narrowed by job through their Id column; JobId.Value is read only after
		/// the null check has passed.
		/// </summary>
		[RequiredRole("2")]
		public async Task<List<AdjustmentsAllVisualization>> Get(AdjustmentsAllVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);

			SqlExpression<AdjustmentsAllVisualization> ujep = Db.From<AdjustmentsAllVisualization>()
				.Where(x => x.CompanyId == request.CompanyId)
				.Where(x => x.PostDate <= request.Date);

			if (request.JobId != null) { ujep.Where(x => x.Id == request.JobId.Value); }

			List<AdjustmentsAllVisualization> data = await Db.SelectAsync(ujep);

			await this.stripJobAndCustomerNames(data, 
												jobid: nameof(AdjustmentsAllVisualization.Id), 
												jobname: nameof(AdjustmentsAllVisualization.JobName), 
												customerid: nameof(AdjustmentsAllVisualization.CustomerId), 
												customername: nameof(AdjustmentsAllVisualization.CustomerName));

			return data;
		}

		/// <summary>
		/// Sales invoices hold the job key in JobId, unlike adjustments, materials and closures,
		/// which use Id.
		/// </summary>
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

		/// <summary>
		/// Job closures follow the adjustments pattern, matching an optional JobId against the Id
		/// column.
		/// </summary>
		[RequiredRole("2")]
		public async Task<List<JobClosuresAllVisualization>> Get(JobClosuresAllVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);

			SqlExpression<JobClosuresAllVisualization> ujep = Db.From<JobClosuresAllVisualization>()
				.Where(x => x.CompanyId == request.CompanyId)
				.Where(x => x.PostDate <= request.Date);

			if (request.JobId != null) { ujep.Where(x => x.Id == request.JobId); }

			List<JobClosuresAllVisualization> data = await Db.SelectAsync(ujep);

			await this.stripJobAndCustomerNames(data, 
												jobid: nameof(JobClosuresAllVisualization.Id), 
												jobname: nameof(JobClosuresAllVisualization.JobName), 
												customerid: nameof(JobClosuresAllVisualization.CustomerId), 
												customername: nameof(JobClosuresAllVisualization.CustomerName));

			return data;
		}

		/// <summary>
		/// Intercompany transactions come from the logic layer; ToList turns the returned sequence
		/// into the list type this endpoint declares.
		/// </summary>
		[RequiredRole("2")]
		public async Task<List<InterCompanyAllVisualization>> Get(IntercompanyTransactionsAllVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);

			return (await _logic.GetIntercompanyTransactions(request.CompanyId, request.Date)).ToList();
		}

		/// <summary>
		/// Joins creditor invoices to their vendor financial partner. It keeps only
		/// non-cross-company invoices in the requested voucher status and journal that are not on
		/// approval hold and were posted on or before the date. The joined rows are projected into
		/// VouchersEditDateVisualization.
		/// </summary>
		[RequiredRole("2")]
		public async Task<List<VouchersEditDateVisualization>> Get(VouchersEditDateVisualizationRequest request)
		{
			await base.CheckAccessToFinance(request.CompanyId);
			
			var ujep = Db.From<CreditorInvoice>()
				.Join<FinancialPartner>((x, y) => x.VendorId == y.Id)
				.Where(x => x.CompanyId == request.CompanyId && x.VoucherStatusId == request.VoucherStatusId && x.JournalNumber == request.JournalNumber && x.ApprovalOnHold == false && x.PostDate <= request.Date)
				.Where(x => x.CrossCompany == false);

			return await Db.SelectAsync<VouchersEditDateVisualization>(ujep);
		}

        /// <summary>
        /// Passes company and end date straight to the logic layer and returns its boolean
        /// unchanged.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Get(IntercompanyTransactionsIsBookingFirstRequest request)
        {
            return await _logic.GetIntercompanyTransactionsIsBookingFirst(request.CompanyId, request.EndDate);
        }
	
		// Moved here from ProjectPostingsSuggestionsService.3.cs (left out).
		public async Task<bool> Post(IntercompanyTransactionsBookingCreateConversationRequest request)
		{
			// Returns false without sending anything when the owner company row does not exist.
			// Otherwise the method returns true, even when no settlement rows match.
			var ownerCompany = await Db.SingleByIdAsync<Company>(request.OwnerCompanyId);
			if (ownerCompany == null)
			{
				return false;
			}

			// The current employee's name fills the first placeholder of every message sent below.
			var currentEmployee = await Db.SingleByIdAsync<Employee>(UserSession.UserId);

			// Selecting and grouping on vendor company and vendor journal yields one row per
			// distinct pair. For example, three settlements pointing at journals 7, 7 and 9 of one
			// vendor company give two receivers and therefore two conversations.
			var query = Db.From<JobInterCompanySettlement>();
			query.Where(jic => jic.OwnerCompanyId == request.OwnerCompanyId && jic.OwnerJournalNumber == request.OwnerJournalNumber);
			query.Select(x => new { x.VendorCompanyId, x.VendorJournalNumber });
			query.GroupBy(x => new { x.VendorCompanyId, x.VendorJournalNumber });

			var receivers = await Db.SelectAsync(query);

			foreach (var d in receivers)
			{
				// A receiver whose vendor company row yields no name is skipped entirely, so no
				// conversation is created for it.
				var VendorcompanyName = await Db.ScalarAsync<string>(Db.From<Company>().Where(x => x.Id == d.VendorCompanyId)
			   .Select(x => x.Name));
				if (VendorcompanyName != null)
				{
					// Recipients are active employees with AllowFinance in either the vendor or
					// the owner company, whose resource UserAccountType is below Internal.
					// SelectDistinct keeps an employee linked to both companies from being added
					// twice.
					var employees = Db.From<Employee>().Join<Employee, EmployeeCompany>((e, ec) => e.Id == ec.EmployeeId)
						.Join<Employee, Shared.ServiceModel.DTO.Resources.Resource>((e, r) => e.Id == r.Id)
						.Where<Employee, EmployeeCompany, Shared.ServiceModel.DTO.Resources.Resource>((e, ec, r) => ec.AllowFinance == true && e.Active == true &&
						r.UserAccountType < (int)UserAccountTypeEnum.Internal &&
						(
						ec.CompanyId == d.VendorCompanyId
						|| ec.CompanyId == ownerCompany.Id))
						.SelectDistinct(x => x.Id);


					var employeesdata = await Db.ColumnAsync<int>(employees);
					// The conversation is created first because its Id is needed to attach
					// recipients. The template's ¤T1¤ to ¤T5¤ markers become the employee name,
					// vendor company name, vendor journal, owner company name and owner journal
					// number.
					var fullConversaiton = await ResolveAsync<FullConversationDTOVisualization>(new InsertConversationRequest
					{
						Comment = GetMessage(MessageEnum.IntercompanyTransactionsBookingDoneToOtherCompany).Replace("¤T1¤", currentEmployee.EmployeeName).Replace("¤T2¤", VendorcompanyName)
								.Replace("¤T3¤", d.VendorJournalNumber.ToString()).Replace("¤T4¤", ownerCompany.Name).Replace("¤T5¤", request.OwnerJournalNumber.ToString()),
						PrivateComment = true,
						ReferenceType = (int)ConversationReferenceType.Finance,
						AutomatedComment = true
					}, "PUT");

					// One ConversationAddResourceRequest per employee id is built and sent
					// together as a single array.
					await ResolveAsync(employeesdata.Select(employeeId => new ConversationAddResourceRequest
					{
						ConversationId = fullConversaiton.Id,
						ResourceId = employeeId
					}).ToArray(), "PUT");

				}
			}
			return true;

		}

		// Moved here from ProjectPostingsSuggestionsService.6.cs (left out).
		public async Task<List<SalesInvoicesEditDateVisualization>> Get(SalesEditDateVisualizationRequest request)
		{
			// Reads invoices with a non-null Number in the requested journal, posted up to the
			// date. The company scope comes from the joined Job rather than the invoice, and
			// CheckAccessToFinance receives an extra true argument here.
			await CheckAccessToFinance(request.CompanyId, true);

			SqlExpression<Invoice> q = Db.From<Invoice>()
				.Join<WorkBook.Shared.ServiceModel.DTO.Job.Job>((i, j) => i.JobId == j.Id)
				.Where(x=>x.Number != null)
				.Where(x => x.JournalNumber == request.JournalNumber)
				.Where(x => x.PostDate <= request.Date)
				.Where<WorkBook.Shared.ServiceModel.DTO.Job.Job>(x => x.CompanyId == request.CompanyId);

			List<SalesInvoicesEditDateVisualization> results = await Db.SelectAsync<SalesInvoicesEditDateVisualization>(q);

			// The message text is fetched once before the loop and reused for every flagged row.
			string message = GetMessage(MessageEnum.SalesInvoicesEditDate);
			foreach (SalesInvoicesEditDateVisualization item in results)
			{
				// Only rows with InvoiceTypeId 2 and EliminatePartInvoice set receive the message;
				// the others keep whatever Message the query produced.
				if (item.InvoiceTypeId == 2 && item.EliminatePartInvoice)
				{
					item.Message = message;
				}
			}

			// Called without property names, so the method's default job and customer properties
			// apply.
			await stripJobAndCustomerNames(results);

			return results;
		}

		// Moved here from ProjectPostingsSuggestionsService.5.cs (left out).
		public async Task<List<TimeEntriesEditDateVisualization>> Get(TimeEntriesEditDateVisualizationRequest request)
		{

			// Reads time registrations joined to their job and employee, kept when ApprovalStatus
			// is 40, JournalNumber is 0 and Hours is present. The company filter comes from the
			// job.
			await CheckAccessToFinance(request.CompanyId, true);
			var query = Db.From<TimeRegDTO>()
				.Join<TimeRegDTO, Job>((tr, j) => tr.JobId == j.Id)
				.Join<TimeRegDTO, WorkBook.Shared.ServiceModel.DTO.Core.Employee>((x, y) => x.ResourceId == y.Id)
				.Where(x => x.ApprovalStatus == 40 && x.JournalNumber == 0 && x.Hours != null)
				.Where<Job>(x => x.CompanyId == request.CompanyId)
		.Where(x => x.PostDate <= request.Date);

			if (request.JobId != null)
			{
				// SqlExpression.Where adds the condition to the same expression and returns it, so
				// the reassignment still refers to one query object.
				query = query.Where(x => x.JobId == request.JobId);
			}
		   

			var test = await Db.SelectAsync<TimeEntriesEditDateVisualization>(query);
			// Job columns are named by string literals passed positionally, rather than with
			// nameof as in the other handlers.
			await stripJobAndCustomerNames(test, "JobId", "JobName");



			return test;


		}
}
}
