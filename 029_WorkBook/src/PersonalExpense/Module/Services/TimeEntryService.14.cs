using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using ServiceStack.Logging;
using ServiceStack.OrmLite;
// using WorkBook.Conversation.Module.MessageInterface; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.PersonalExpense; (namespace held by no part)
// using WorkBook.PersonalExpense.Logic.TimeEntry; (namespace held by no part)
// using WorkBook.PersonalExpense.Module.Models; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Extensions;
using WorkBook.PersonalExpense.Module.Services.Queriers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Pagination.Models; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Session; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.BasicInformation; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
// using WorkBook.Shared.ServiceModel.DTO.Q; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Expense; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Relations; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.PersonalExpense.BasicInformation; (namespace held by no part)

namespace WorkBook.PersonalExpense.Module.Services
{
	public partial class TimeEntryService : WorkBookService
	{
		#region Overrides



		/// <summary>
		/// Explains why the employee's job list for time registration is empty. Each check narrows
		/// the same query a step further, and the first step with no matching rows throws a message
		/// for that rule. The method never returns normally; even when every check passes, it ends
		/// by throwing the generic message.
		/// </summary>
		public async Task<object> Get(TimeEntryAllowedJobsListEmptyErrorMessageRequest request)
		{
			var employee = await Db.SingleByIdAsync<Employee>(request.EmployeeId);
			if (employee == null) throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeIderrorIDnotExist), MessageEnum.EmployeeIderrorIDnotExist);
			if (employee.Active == false) throw MessageException(MessageEnum.SubConsultantNotActiveidentifyOwnTimesheet);
			
			DateTime date = request.Date ?? DateTime.Today;
			
			var timeEntryPeriodCheckResponse = await timeEntryPeriodCheck(false, employee.Id, date.Date, null, MessageEnum.Custom);
			if (timeEntryPeriodCheckResponse != null) throw new WorkBookMessageException(timeEntryPeriodCheckResponse.Details, timeEntryPeriodCheckResponse.MessageId.Value);
			
			var emp = Db.From<EmployeeCompany>();
			emp.PrefixFieldWithTableName = true;
			emp.Select(x => new { x.Id });
			emp.Where(x => x.EmployeeId == employee.Id && x.AllowTime == true && x.AllowJobAccess == true);
			// Clone before each existence check so the check cannot change emp, which later steps
			// keep narrowing.
			if (!await ServiceStackHacks.ExistsAsync(Db, emp.Clone())) throw new WorkBookMessageException(GetMessage(MessageEnum.EmployeeIDdoesntExistPleaseContactSysAdmin), MessageEnum.EmployeeIDdoesntExistPleaseContactSysAdmin);
			
			// From here on, Where calls add to the earlier filters, so each step counts only the
			// jobs that passed all steps before it.
			emp.Join<Job>((x, y) => x.CompanyId == y.CompanyId);
			emp.Where<Job>(x => x.StatusId < 4);
			if (!await ServiceStackHacks.ExistsAsync(Db, emp.Clone())) throw new WorkBookMessageException(GetMessage(MessageEnum.IncludingRunningJobsValidStatusInJobList), MessageEnum.IncludingRunningJobsValidStatusInJobList);
		
			emp.Where<Job>(x => x.TemplateJob == false);
			if (!await ServiceStackHacks.ExistsAsync(Db, emp.Clone())) throw new WorkBookMessageException(GetMessage(MessageEnum.IncludingTemplateJobsNotInJobList), MessageEnum.IncludingTemplateJobsNotInJobList);

			emp.Where<Job>(x => x.JournalNumber == 0);
			if (!await ServiceStackHacks.ExistsAsync(Db, emp.Clone())) throw new WorkBookMessageException(GetMessage(MessageEnum.IncludingContractingJobsInJobList), MessageEnum.IncludingContractingJobsInJobList);
			
			// The customer-type filter is kept on a separate branch, so later steps on emp are not
			// limited by it. The credit-access step below builds on this branch.
			var phase = emp.Clone();
			phase.Join<Job, CustomerProject>((x, y) => y.Id == x.ProjectId);
			phase.Join<CustomerProject, Customer>((x, y) => y.Id == x.ResourceId);
			phase.Where<Customer>(x => x.TypeId < 5);
			if (!await ServiceStackHacks.ExistsAsync(Db, phase.Clone())) throw new WorkBookMessageException(GetMessage(MessageEnum.IncludingOnlyCustomersInPhases), MessageEnum.IncludingOnlyCustomersInPhases);
			
			var rt = emp.Clone();
			rt.Join<Company>((x, y) => x.CompanyId == y.Id);
			// The job end date must be no earlier than today minus the company's allowed edit
			// days. For example, with 5 days allowed on the 20th, a job that ended on the 15th
			// still counts.
			rt.UnsafeWhere("{JobEndDate} >= CAST((GetDATE() - {TimeregAllowEditAfterXDays}) AS DATE)"
				.Replace("{JobEndDate}", rt.Column<Job>(x => x.EndDate, true))
				.Replace("{TimeregAllowEditAfterXDays}", rt.Column<Company>(x => x.TimeregAllowEditAfterXDays, true)));
			// rt is not used again, so it is passed without cloning.
			if (!await ServiceStackHacks.ExistsAsync(Db, rt)) throw new WorkBookMessageException(GetMessage(MessageEnum.IncludingOnlyTimeEntryEdittableDaysinJobList), MessageEnum.IncludingOnlyTimeEntryEdittableDaysinJobList);
			
			// This step also includes the customer-type filter from above, because it adds to
			// phase.
			phase.Join<CustomerProject, ResourceAccessDTO>((x, y) => x.ResourceId == y.CustomerId);
			phase.Where<ResourceAccessDTO>(x => x.AccessLevel == true);
			if (!await ServiceStackHacks.ExistsAsync(Db, phase)) throw new WorkBookMessageException(GetMessage(MessageEnum.IncludingOnlyForwardForPhasesOrTasksWithCreditAccess), MessageEnum.IncludingOnlyForwardForPhasesOrTasksWithCreditAccess);
			
			// Only this filter becomes part of emp. Values 1 and 2 are handled separately below.
			emp.Where<Job>(x => x.TimeEntryAllowed != 3);
			if (!await ServiceStackHacks.ExistsAsync(Db, emp.Clone())) throw new WorkBookMessageException(GetMessage(MessageEnum.JobNotAllowTimeEntryOnPhaseFlag), MessageEnum.JobNotAllowTimeEntryOnPhaseFlag);
			
			var phaseFlagTaskJobs = emp.Clone();
			phaseFlagTaskJobs.Where<Job>(x => x.TimeEntryAllowed == 1);
			var phaseTaskJobNotAllowTimeEntry = emp.Clone();
			// Jobs flagged 2 count only when the employee is in the job team. Jobs flagged 1 count
			// without this. The message is thrown only if neither kind exists.
			phaseTaskJobNotAllowTimeEntry.Join<Job, JobTeam>((x, y) => x.Id == y.JobId && y.ResourceId == request.EmployeeId);
			phaseTaskJobNotAllowTimeEntry.Where<Job>(x => x.TimeEntryAllowed == 2);
			if (!await ServiceStackHacks.ExistsAsync(Db, phaseTaskJobNotAllowTimeEntry) && !await ServiceStackHacks.ExistsAsync(Db, phaseFlagTaskJobs.Clone())) throw new WorkBookMessageException(GetMessage(MessageEnum.JobNotAllowTimeEntryOnPhaseTaskFlag), MessageEnum.JobNotAllowTimeEntryOnPhaseTaskFlag);
			
			// The access query is built separately from the checks above, so a pass here shows
			// only what this employee can reach.
			var query = await ResolveAsync(new JobSqlExpressionRequest()
			{
				AccessType = CompanyEmployeeAccess.Employee,
				ResourceId = request.EmployeeId,
				AlwaysLoadedTabels = new List<JobAccessAlwaysJoinTabel>{JobAccessAlwaysJoinTabel.TeamPersons}
			});
			
			if (request.CustomerId.HasValue) query.Where<CustomerProject>(x => x.ResourceId == request.CustomerId);
			query.Where<ResourceAccessDTO>(x => x.ResourceId == request.EmployeeId);
			
			if (!await ServiceStackHacks.ExistsAsync(Db, query))
			{
				// The message differs depending on the system variable, but both messages are for
				// the same missing access.
				if (GetSystemVariable<bool>(SystemVariableEnum.UsePhaseLeaderInFourStepMode)) throw new WorkBookMessageException(GetMessage(MessageEnum.UsenotYourTaskPhaseLeaderInFourStepModedNotHaveAccessTimePlaning), MessageEnum.UsenotYourTaskPhaseLeaderInFourStepModedNotHaveAccessTimePlaning);
				throw new WorkBookMessageException(GetMessage(MessageEnum.YourTasksPhaseLeaderInFourStepModedNotHaveAccessTimePlaning), MessageEnum.YourTasksPhaseLeaderInFourStepModedNotHaveAccessTimePlaning);
			}

			// This second check runs only when the access query above found a row. It repeats that
			// query with CustomerDisplay set.
			if (request.MyClients == true) 
			{
				query = await ResolveAsync(new JobSqlExpressionRequest()
				{
					AccessType = CompanyEmployeeAccess.Employee,
					ResourceId = request.EmployeeId,
					CustomerDisplay = true,
					AlwaysLoadedTabels = new List<JobAccessAlwaysJoinTabel>{JobAccessAlwaysJoinTabel.TeamPersons}
				});
				
				if (request.CustomerId.HasValue) query.Where<CustomerProject>(x => x.ResourceId == request.CustomerId);
				query.Where<ResourceAccessDTO>(x => x.ResourceId == request.EmployeeId);

				if (!await ServiceStackHacks.ExistsAsync(Db, query)) throw new WorkBookMessageException(GetMessage(MessageEnum.SelectedCustomerHasNoJobsWithTimeEntryAllowed), MessageEnum.SelectedCustomerHasNoJobsWithTimeEntryAllowed);
			}
			throw new WorkBookMessageException(GetMessage(MessageEnum.NoCustomerJobOrTaskAvailable), MessageEnum.NoCustomerJobOrTaskAvailable);
		}
		#endregion

		/// <summary>
		/// Whether time may be entered on the job or task for the employee (the current user when none is given) on the
		/// date: the first refusal of the allowed check (.27), or null when the entry is allowed. No file holds this
		/// handler: written from the DTO and the check. SkipAccountingPeriodCheck = true leaves out the check's financial
		/// period refusals; a request naming neither job nor task is refused as the check refuses such an element.
		/// </summary>
		public async Task<TimeEntryAllowedDetailsVisualization> Get(TimeEntryAllowedCheckDetailsRequest request)
		{
			return await timeEntryAllowedCheckFirst(request.EmployeeId, request.JobId, request.TaskId, request.ActivityId, request.Date, request.CheckWeek, request.SkipAccountingPeriodCheck);
		}

		/// <summary>
		/// The allowed check that the quick insert, the time entry patch, 074's hours patch and 058's conversation
		/// resolve before they write: a refusal is a message error (the first refusal's message), an allowed entry
		/// answers null. No file holds this handler: written from its callers, which read nothing back.
		/// </summary>
		public async Task<TimeEntryAllowedDetailsVisualization> Get(TimeEntryAllowedCheckVisualizationRequest request)
		{
			var refusal = await timeEntryAllowedCheckFirst(request.EmployeeId, request.JobId, request.TaskId, request.ActivityId, request.Date, request.CheckWeek, request.SkipAccountingPeriodCheck);
			if (refusal != null) throw new WorkBookMessageException(refusal.Details, refusal.MessageId ?? MessageEnum.Custom);
			return null;
		}

		private async Task<TimeEntryAllowedDetailsVisualization> timeEntryAllowedCheckFirst(int? employeeId, int? jobId, int? taskId, int? activityId, DateTime date, bool? checkWeek, bool? skipAccountingPeriodCheck)
		{
			var element = new ElementPostRegistrationRequest
			{
				ResourceId = employeeId ?? UserSession.UserId,
				JobId = jobId,
				TaskId = taskId,
				ActivityId = activityId,
				Date = date,
				CheckWeek = checkWeek ?? false,
				SkipAccountingPeriodCheck = skipAccountingPeriodCheck ?? false
			};
			if (jobId == null && taskId == null)
				return new TimeEntryAllowedDetailsVisualization { Element = element, Type = 1, Details = "JobId or TaskId most be set" };

			var details = await timeEntryAllowedCheck(new List<ElementPostRegistrationRequest> { element });
			return details.FirstOrDefault(x => !(element.SkipAccountingPeriodCheck && x.MessageId == MessageEnum.timereg_financial_1_locked));
		}

		/// <summary>
		/// The financial period check for one employee and date: null when a finance period that allows time
		/// registration (of the given company, when one is given) covers the date, or with <paramref name="checkWeek"/>
		/// the first or the last day of the employee's week; else the details with the given message. No file of the
		/// first commit declares this form; written from its caller and the list form beside the tree's other version.
		/// </summary>
		private async Task<TimeEntryAllowedDetailsVisualization> timeEntryPeriodCheck(bool checkWeek, int employeeId, DateTime date, int? companyId, MessageEnum errorMessage)
		{
			var days = new List<DateTime> { date.Date };
			if (checkWeek)
			{
				var weekStart = await new TimeEntryQuerier(_dbConnector).GetWeekStart(employeeId);
				var firstDay = date.GetFirstDayOfWeek((DayOfWeek)weekStart);
				days = new List<DateTime> { firstDay, firstDay.AddDays(6) };
			}

			foreach (var day in days)
			{
				var periods = Db.From<FinancePeriod>().Where(x => x.AllowTimeRegistration == true && x.StartDate <= day && x.EndDate >= day);
				if (companyId.HasValue) periods.Where(x => x.CompanyId == companyId);
				if (await ServiceStackHacks.ExistsAsync(Db, periods)) return null;
			}

			return new TimeEntryAllowedDetailsVisualization { Details = GetMessage(errorMessage), MessageId = errorMessage };
		}

		/// <summary>
		/// The list form the allowed check (.27) calls: the financial period check of each element, the failures with
		/// their element. No piece declares this form; written over the single form above.
		/// </summary>
		private async Task<List<TimeEntryAllowedDetailsVisualization>> timeEntryPeriodCheck(List<TimeEntryAllowedFinanceVisualization> checks, MessageEnum errorMessage)
		{
			var ret = new List<TimeEntryAllowedDetailsVisualization>();
			foreach (var check in checks)
			{
				var detail = await timeEntryPeriodCheck(check.CheckWeek, check.EmployeeId, check.Date, check.CompanyId, errorMessage);
				if (detail == null) continue;
				detail.Element = check.Element;
				detail.Type = 3;
				ret.Add(detail);
			}
			return ret;
		}

		/// <summary>
		/// The message text of the allowed check (.27), read once per message. No piece declares it; written from its calls.
		/// </summary>
		private string getMessageCached(Dictionary<MessageEnum, string> dictMessages, MessageEnum message)
		{
			if (!dictMessages.TryGetValue(message, out var text))
			{
				text = GetMessage(message);
				dictMessages[message] = text;
			}
			return text;
		}

		/// <summary>
		/// The position of <paramref name="date"/> in the ascending list of approved days (.27 reads the seven days from
		/// there), or null when the day is not in the list. No piece declares it; written from its call.
		/// </summary>
		private int? binarySearchDatePosition(DateTime date, List<DateTime> dates)
		{
			var position = dates.BinarySearch(date);
			return position < 0 ? (int?)null : position;
		}
	}
}
