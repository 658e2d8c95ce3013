using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Module.Services
{
	/// <summary>
	/// Written for the allowed job lists of .15 and .28: the members they call, which no part declares.
	/// </summary>
	public partial class TimeEntryService : WorkBookService
	{
		/// <summary>
		/// The jobs the employee (the current user when none is given) may enter time on, with the values of the allowed job
		/// list. The rules are the steps TimeEntryAllowedJobsListEmptyErrorMessageRequest (.14) explains an empty list by:
		/// the employee's job access (as employee, with the customer display when only their own clients are asked for) with
		/// time and job access in the job's company and credit access to the customer; running jobs (status below 4), no
		/// template or contracting jobs, customers of a type below 5; the job's end date within the company's edit days
		/// before the date (default today); time entry allowed on the job (flag 1), or flag 2 with the employee in the job
		/// team. Customer, project and active projects narrow it further.
		/// </summary>
		private async Task<SqlExpression<Job>> TimeEntryAllowedJobsSqlExpression(int? customerId, int? projectId, int? employeeId, DateTime? date, bool? myClients = null, bool? onlyActiveProjects = null)
		{
			var resourceId = employeeId ?? UserSession.UserId;
			var day = (date ?? DateTime.Today).Date;

			var query = await ResolveAsync(new JobSqlExpressionRequest()
			{
				AccessType = CompanyEmployeeAccess.Employee,
				ResourceId = resourceId,
				CustomerDisplay = myClients == true ? true : null,
				AlwaysLoadedTabels = new List<JobAccessAlwaysJoinTabel> { JobAccessAlwaysJoinTabel.TeamPersons }
			});

			query.Where<EmployeeCompany>(x => x.EmployeeId == resourceId && x.AllowTime == true && x.AllowJobAccess == true);
			query.Where<ResourceAccessDTO>(x => x.ResourceId == resourceId && x.AccessLevel == true);
			query.Where<Job>(x => x.StatusId < 4 && x.TemplateJob == false && x.JournalNumber == 0 && x.TimeEntryAllowed != 3);
			query.Where<Customer>(x => x.TypeId < 5);

			var jobEndDate = query.Column<Job>(x => x.EndDate, true);
			var editDays = query.Column<Company>(x => x.TimeregAllowEditAfterXDays, true);
			query.UnsafeWhere($"{jobEndDate} >= DATEADD(day, -{editDays}, {{0}})", day);

			var timeEntryAllowed = query.Column<Job>(x => x.TimeEntryAllowed, true);
			var jobId = query.Column<Job>(x => x.Id, true);
			var teamJobId = query.Column<JobTeam>(x => x.JobId, true);
			var teamResourceId = query.Column<JobTeam>(x => x.ResourceId, true);
			query.UnsafeWhere($"({timeEntryAllowed} = 1 OR ({timeEntryAllowed} = 2 AND EXISTS (SELECT 1 FROM {query.Table<JobTeam>()} WHERE {teamJobId} = {jobId} AND {teamResourceId} = {{0}})))", resourceId);

			if (customerId.HasValue)
			{
				query.Where<CustomerProject>(x => x.ResourceId == customerId);
			}
			if (projectId.HasValue)
			{
				query.Where<Job>(x => x.ProjectId == projectId);
			}
			if (onlyActiveProjects == true)
			{
				query.Where<CustomerProject>(x => x.Active == true);
			}

			query.SelectDistinct<Job, Customer, Company, CustomerProject>((j, c, co, cp) => new
			{
				j.Id,
				j.JobName,
				CustomerId = c.Id,
				CustomerName = c.Name,
				CompanyId = co.Id,
				CompanyInitials = co.Initials,
				CompanyName = co.Name,
				ProjectId = cp.Id,
				cp.ProjectName,
				co.TimeregAllowEditAfterXDays,
				JobEndDate = j.EndDate,
				j.SupplementaryTextRequested
			});

			return query;
		}

		/// <summary>
		/// The allowed job list (<see cref="TimeEntryAllowedJobsSqlExpression"/> with its costing code check), empty where no
		/// job is allowed.
		/// </summary>
		private async Task<List<TimeEntryAllowedJobVisualization>> TimeEntryAllowedJobsListReturn(int? customerId, int? projectId, int? employeeId, DateTime? date, bool? myClients, bool? onlyActiveProjects, bool? showError)
		{
			return await GetTimeEntryAllowedJobsFromSql(customerId, projectId, employeeId, date, myClients, onlyActiveProjects, showError)
				?? new List<TimeEntryAllowedJobVisualization>();
		}

		/// <summary>
		/// The jobs the user may enter time on today (<see cref="TimeEntryAllowedJobsSqlExpression"/>), only those already
		/// started (start date not after today) unless IncludeNotStarted is set. Written for the time entry job list of
		/// TimeEntryVisualizationService, which narrows it by code and description.
		/// </summary>
		public async Task<SqlExpression<Job>> Get(TimeRegJobExpressionRequest request)
		{
			var query = await TimeEntryAllowedJobsSqlExpression(null, null, null, null);

			if (request.IncludeNotStarted != true)
			{
				var today = DateTime.Today;
				query.And<Job>(x => x.StartDate <= today);
			}

			return query;
		}

		/// <summary>
		/// The ids of the resource's (default the user's) time entries that were registered late: posted on a later day than
		/// the day they are for. Written for the tasks of today of TimeEntryVisualizationService, which keeps them enabled.
		/// </summary>
		public async Task<List<int>> Get(TimeRegTimeEntryIsLateSqlExpressionRequest request)
		{
			var resourceId = request.ResourceId ?? UserSession.UserId;
			var query = Db.From<TimeRegDTO>().Where(x => x.ResourceId == resourceId);
			var postDate = query.Column<TimeRegDTO>(x => x.PostDate, true);
			var registrationDate = query.Column<TimeRegDTO>(x => x.RegistrationDate, true);
			query.UnsafeWhere($"CAST({postDate} AS date) > CAST({registrationDate} AS date)");

			return await Db.ColumnAsync<int>(query.Select(x => x.Id));
		}
	}
}
