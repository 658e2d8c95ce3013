/*
 * Records absences, changes approval states of time registrations, and serves timer and timesheet
 * reads and writes for TimeEntryService. Most handlers either build a request object and pass it
 * to another handler through ResolveAsync, or call a stored procedure through
 * OrmLiteReadApi.SqlProc and execute it. Company variables read with GetCompanyVariable switch
 * several branches: holiday recalculation, historical absence limits, task-manager approval, the
 * activity source and the earliest allowed registration date. After writes, the acting or affected
 * user is notified with SendToUser under the event names "TimeEntryUpdated" and
 * "TimeRegApprovalChanged".
 */
using System.Globalization;
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.BusinessModel.Handlers; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
// using WorkBook.Settings.BusinessModel.DataAccess; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
// using WorkBook.Shared.ServiceModel.DTO.Core.Managers; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Responses.Core;
using Convert = System.Convert;
using DateTime = System.DateTime;

namespace WorkBook.PersonalExpense.Module.Services;

public partial class TimeEntryService : WorkBookService
{
	#region AbsenceRequests

	/// <summary>
	/// Handles one absence insert in two steps: an optional accrued-holiday update for the
	/// resource, then the AbsenceCreateMaxCheck stored procedure with the request values and the
	/// current user. The holiday update is awaited before the procedure runs, so the procedure sees
	/// its result. The method returns nothing and reads no output from the procedure.
	/// </summary>
	public async Task Any(InsertAbsenceRequest request)
	{
		// Only the company variable value 4 triggers the holiday update; any other value goes
		// straight to the stored procedure.
		if (GetCompanyVariable<int>(request.CompanyId, CompanyVariableEnum.EmployeeOverProductionHours) == 4)
		{
			// CalculationDate uses ToDate when it is set and otherwise FromDate, so a request with
			// no ToDate is calculated on its start date.
			await ResolveAsync<GenericBoolResponse>(new EmployeeConcurrentlyAccruedHolidayUpdateRequest
			{
				EmployeeId = request.ResourceId,
				CalculationDate = request.ToDate ?? request.FromDate
			});
		}

		// The await using disposes the command when the method ends, after ExecuteNonQueryAsync
		// has completed.
		await using var timeRegSaveCmd = OrmLiteReadApi.SqlProc(Db, "AbsenceCreateMaxCheck", new
		{
			IdUser = UserSession.UserId,
			Resource = request.ResourceId,
			Company = request.CompanyId,
			FromDate = request.FromDate,
			ToDate = request.ToDate,
			Hours = request.Hours,
			DayType = request.DayTypeId,
			VacationType = request.VacationTypeId,
			HolidayPeriod = request.EmployeeHolidayPeriodId,
			AbsenceRequestId = request.AbsenceRequestId
		});
		// No output parameter or return value is read, so a failure can only reach the caller as
		// an exception from the execution.
		await timeRegSaveCmd.ExecuteNonQueryAsync();
	}

	/// <summary>
	/// Inserts an absence for one resource or for copy targets inside a transaction. The steps run
	/// in order: validate the resources, start the holiday recalculation, optionally check
	/// historical absence limits, insert the absence per employee provider or for the main and copy
	/// resources, wait for the recalculation, then commit. Any exception before the commit leaves
	/// the transaction uncommitted.
	/// </summary>
	public async Task<int> Any(InsertAbsenceMultiResourceRequest request)
	{
		var newId = 0;

		// The transaction is committed only at the end of the method, so every throw on the way,
		// including those from CheckResources and the limit check, skips the commit.
		var transaction = Db.OpenTransaction();

		// Base query for absence limits, newest LimitationDate first. It is cloned for each
		// presence code below so the per-code Where conditions do not pile up on the shared query,
		// and Db.Single then picks the newest limit on or before FromDate.
		var limitQuery = Db.From<AbsenceCodeLimitation>()
		                   .OrderByDescending(x => x.LimitationDate);

		// Validation runs before any insert; CheckResources throws a message exception when the
		// resource or any copy resource is not usable.
		await CheckResources();

		// This request is sent only in the branch where ResourceId matches CopyResource; a missing
		// VacationTypeId becomes 0 here, while the other requests built below pass it through
		// unchanged.
		var mainRequest = new InsertAbsenceRequest
		{
			ResourceId = request.ResourceId,
			CompanyId = request.CompanyId,
			FromDate = request.FromDate,
			ToDate = request.ToDate,
			Hours = request.Hours,
			DayTypeId = request.DayTypeId,
			VacationTypeId = request.VacationTypeId ?? 0,
			EmployeeHolidayPeriodId = request.EmployeeHolidayPeriodId,
			AbsenceRequestId = request.AbsenceRequestId,
			Scope = request.Scope
		};

		// The recalculation is started but not awaited here, so it runs while the absences are
		// inserted; it is awaited just before the commit.
		var updateTask = ResolveAsync<bool>(new RecalculateAccruedHoliday
		{
			CompanyId = (int)request.CompanyId,
			Resource = request.ResourceId,
			RegistrationDate = request.FromDate
		});

		// The historical limit check runs only when the company variable
		// AbsenceCheckMaxOutsideHistorical equals 1.
		if (GetCompanyVariable<decimal>(request.CompanyId, CompanyVariableEnum.AbsenceCheckMaxOutsideHistorical) == 1)
		{
			// Started without await; the result is awaited after the limit check below.
			var absenceResult = ResolveAsync<List<AbsenceResponse>>(new HistoricalRequestsCheckRequest
			{
				CompanyId = (int)request.CompanyId,
				Resource = request.ResourceId.ToString(),
				EndDate = request.FromDate,
				DayType = request.DayTypeId
			});
			// Receives the historical-check results once absenceResult has completed.
			var absences = new List<AbsenceResponse>();
			// Loads the resource's absences for the requested day type from the first date of the
			// payroll period that contains FromDate up to FromDate itself.
			var allAbsences = await ResolveAsync<List<AbsenceResponse>>(new AbsenceGetRequest
			{
				Resource = request.ResourceId,
				StartDate = payrollPeriodRules
				           .GetPayrollPeriodRules((int)request.CompanyId)
				           .GetPayrollPeriodFirstDate(request.FromDate),
				EndDate = request.FromDate,
				DayType = request.DayTypeId
			});

			// Group by Presence which is null for 'regular absence'
			if (request.ResourceId.ToString() == request.CopyResource)
			{
				// Groups the existing absences by presence code; the group with a null key holds
				// regular absences and is never checked against a limit.
				foreach (var resourceCodeAbsences in allAbsences
					                                     .GroupBy(x => x.Presence)
					)
				{
					// A group fails when its presence code has a limit dated on or before
					// FromDate, that limit's MaximumHours is above 0, and the hours already
					// registered reach it. Example: limit 16 with existing 8 + 8 = 16 fails; 8 + 6
					// = 14 passes. A null or zero MaximumHours means no limit. The hours of the
					// new request are not added to the sum.
					if (resourceCodeAbsences.Key != null
					    && Db.Single(limitQuery.Clone().Where(x => x.PresenceCode == resourceCodeAbsences.Key
					                                               && x.LimitationDate <= request.FromDate))?.MaximumHours
					    is var limit and > 0
					    && resourceCodeAbsences.Sum(x => x.Hours) >= limit)
					{
						// Throwing here stops the method before any absence is inserted and before
						// the commit.
						throw MessageException(MessageEnum.OnlyAbsenceInSelectedPeriodIsAllowed);
					}
				}
			}

			Thread.Sleep(200); // wait a little to make sure all of the freezing is done for multi employees
			// A null historical result is replaced by an empty list.
			absences.AddRange((await absenceResult) ?? new List<AbsenceResponse>());
		}

		// Get absence info on employee providers.
		if (request.CopyEmployeeProviders)
		{
			// A null provider list becomes empty, so no absence is inserted on this path.
			var employeeProviders =
				await ResolveAsync<List<EmployeeProvider>>(new EmployeeProviderGetByResourceRequest
				{
					Resource = request.ResourceId,
					CompanyId = (int)request.CompanyId
				}) ?? new List<EmployeeProvider>();

			// make sure all of registrations are locked
			Thread.Sleep(400);

			// Each provider not listed in ProvidersWithoutAbsence gets its own
			// InsertAbsenceRequest carrying its EmployeeProviderId; mainRequest is not sent on
			// this path. ProvidersWithoutAbsence is read for every provider, so it must not be
			// null when providers are returned.
			foreach (var employeeProvider in employeeProviders)
			{
				// Skip absence for this provider if overridden.
				if (request.ProvidersWithoutAbsence.Contains(employeeProvider.ProviderId))
					continue;

				// Unlike mainRequest, this request also passes Presence and CopyResource and
				// leaves VacationTypeId unchanged.
				await ResolveAsync(new InsertAbsenceRequest
				{
					ResourceId = request.ResourceId,
					CompanyId = (int)request.CompanyId,
					FromDate = request.FromDate,
					ToDate = request.ToDate,
					Hours = request.Hours,
					DayTypeId = request.DayTypeId,
					VacationTypeId = request.VacationTypeId,
					EmployeeHolidayPeriodId = request.EmployeeHolidayPeriodId,
					AbsenceRequestId = request.AbsenceRequestId,
					EmployeeProviderId = employeeProvider.Id,
					Presence = request.Presence,
					CopyResource = request.CopyResource,
					Scope = request.Scope
				});
			}
		}
		else
		{
			// Filled with the sequence number of the absence just inserted for the main resource;
			// otherwise it falls back to the requested id below.
			int? absenceRequestId = null;

			// The string comparison matches only when CopyResource is exactly the resource id as
			// text: ResourceId 12 with CopyResource "12" matches, while "12;15" does not.
			if (request.ResourceId.ToString() == request.CopyResource)
			{
				await ResolveAsync(mainRequest);
				// Orders all Absence rows by Id descending and takes one, with no filter on
				// resource or company; its SequenceNumber is taken as the id of the absence just
				// inserted.
				var lastAbsence = await ResolveQueryAsync<Absence>(x =>
					x.OrderByDescending(y => y.Id)
					 .Take(1));
				if (lastAbsence.Any())
				{
					absenceRequestId = Convert.ToInt32(lastAbsence.First().SequenceNumber);
				}
			}

			// Keeps the id found above; otherwise uses the one from the request.
			absenceRequestId ??= request.AbsenceRequestId;

			// The copy branch runs only when CopyResource is set and differs from the resource id
			// text. When CopyResource is null and providers are not copied, neither branch inserts
			// an absence.
			if (request.ResourceId.ToString() != request.CopyResource && request.CopyResource != null)
			{
				var presence = request.Presence;
				// A presence of 0 means none. A non-null value whose runtime type name does not
				// contain Int32, or does contain Double, is read as text: the part before the
				// first ';' is split on ':' and its last piece converted to int. Example:
				// "5:12;7:3" takes "5:12" and gives 12.
				if (request.Presence == 0)
				{
					presence = null;
				}
				else if (request.Presence != null
				         && (!request.Presence.GetType().Name.Contains("Int32")
				             || request.Presence.GetType().Name.Contains("Double")))
				{
					// weird cast, bug with string to int on presence request...
					presence = ((string)request.Presence).SplitString(";")
					                                     .FirstOrDefault()
					                                     .SplitString(":")
					                                     .LastOrDefault()?.ToInt();
				}

				// Copy request for the resource, carrying the resolved presence and the absence
				// request id chosen above.
				var resourceAbsenceRequest = new InsertAbsenceRequest
				{
					ResourceId = Convert.ToInt32(request.ResourceId),
					CompanyId = (int)request.CompanyId,
					FromDate = request.FromDate,
					ToDate = request.ToDate,
					Hours = request.Hours,
					DayTypeId = request.DayTypeId,
					VacationTypeId = request.VacationTypeId,
					EmployeeHolidayPeriodId = request.EmployeeHolidayPeriodId,
					AbsenceRequestId = absenceRequestId,
					Presence = presence,
					CopyResource = request.CopyResource,
					Scope = request.Scope
				};
				await ResolveAsync(resourceAbsenceRequest);
			}
		}

		// if user hits ctrl-enter for the absence- and then FINISH, we need to wait until the
		// holiday update is complete, as we need it on the next screen
		await updateTask;

		// Reached only after the holiday recalculation has finished, so the commit happens after
		// both the inserts and the recalculation.
		transaction.Commit();

		return newId;

		// Collects resources that are not usable, meaning JobStatus other than Ok or either
		// invalid-data flag set, and throws if there are any. The main resource is checked first;
		// copy resources are checked only when the main resource passes and CopyResource is not
		// empty.
		async Task CheckResources()
		{
			// With no ResourceId there is nothing to check for the main resource, so the result
			// starts as null.
			var invalidResources = !request.ResourceId.HasValue
				                       ? null
				                       : await Db.SelectAsync<Resource>(x => x.Id == request.ResourceId
				                                                             &&
				                                                             (x.JobStatus != JobStatusEnum.Ok
				                                                              || x.InvalidData == true
				                                                              || x.InvalidSiteData == true));

			// Loop copy resources if there are no invalid employees.
			if ((invalidResources == null || invalidResources.Count < 1) && !string.IsNullOrEmpty(request.CopyResource))
			{
				// CopyResource is a ';'-separated id list. If any entry comes back null from the
				// split, invalidResources is set to null and no copy resource is checked.
				var copyResourceIds = request.CopyResource.SplitAsIntegerList(';');
				if (copyResourceIds.Any(x => x == null))
					invalidResources = null;
				else
					invalidResources = await Db.SelectAsync<Resource>(x => copyResourceIds.Contains(x.Id)
					                                                       &&
					                                                       (x.JobStatus != JobStatusEnum.Ok
					                                                        || x.InvalidData == true
					                                                        || x.InvalidSiteData == true));
			}

			// Throw on first invalid employee id.
			if (invalidResources?.Count > 0)
			{
				// Asks which of the invalid resource ids the current user may access, without
				// throwing for the ones they can't; the answer decides how each resource is named
				// in the message.
				var accessResources = await ResolveAsync<List<int>>(new AccessFilterResourceIdsRequest
				{
					ThrowOnNoAccess = false,
					ResourceIds = invalidResources.Select(x => x.Id).ToList()
				}, "GET");

				// Builds one line per invalid resource, joined with newlines: "Name @Initials" for
				// accessible resources, and the no-access message with the id for the rest.
				// Example: two invalid resources where only the first is accessible give "Name
				// @INI" followed by the no-access text for the second id.
				throw MessageException(MessageEnum.CannotLockEmployee,
				                       invalidResources.Select(res =>
						                                       accessResources.Contains(res.Id)
							                                       ? res.Name + " @" + res.Initials
							                                       : GetMessage(MessageEnum.CannotLockEmployee_NoAccess
								                                                    , res.Id.ToString())).Join("\n"));
			}
		}
	}

	#endregion AbsenceRequests

	#region Validate/authorize timeEntry section.

	/// <summary>
	/// Applies approve, unapprove, final-unapprove and reject changes to lists of time registration
	/// ids. Access depends on the caller's UserType: ADMIN and REP always pass; MAN passes only
	/// when task-manager approval is on for the company and the manager has at least one task; any
	/// other type, or no employee row, is denied. For each non-empty list, the status update and
	/// notifications depend on the access result and the task-manager approval variable.
	/// </summary>
	public async Task<bool> Any(ApproveRejectTimeEntryRequest request)
	{
		// Pairs each message kind with its id list; the key is later used both as the notification
		// status and as the message text for email.
		var targetUserId = new Dictionary<MessageEnum, List<int>>
		{
			{ MessageEnum.TimeSheetMsgApproved, request.ApprovedTimeRegIds },
			{ MessageEnum.TimeSheetMsgUnapproved, request.UnApprovedTimeRegIds },
			{ MessageEnum.TimeSheetMsgUnapprovedFinal, request.UnApprovedFinallyTimeRegIds },
			{ MessageEnum.TimeSheetMsgRejected, request.RejectedTimeRegIds }
		};

		// The switch pattern "MAN" evaluates the company variable first and calls the manager task
		// check only when that variable equals 1.
		var userAccessCheck = Db.Select<Employee>(x => x.Id == UserSession.UserId)
		                        .FirstOrDefault()
		                        ?.UserType switch
		{
			"ADMIN" or "REP" => true,
			"MAN" => GetCompanyVariable<int>(request.CompanyId, CompanyVariableEnum.TimeRegTaskManagerApproval) == 1
			         && await ResolveAsync<ManagerTaskCheckResponse>(new ManagerTaskCheckRequest
				         { CompanyId = request.CompanyId, ResourceId = request.ResourceId }) is var managerTasks
			         && managerTasks.NumberOfTasks > 0,
			_ => false
		};

		if (userAccessCheck)
		{
			foreach (var item in targetUserId)
			{
				// Null or empty lists are skipped, so a request with no ids changes nothing and
				// still returns true.
				if (item.Value == null || item.Value.Count <= 0) continue;

				// Loads the Employee rows whose Id appears in the current list; these drive the
				// notifications below.
				var targetEmployees = await Db.SelectAsync<Employee>(x => item.Value.Contains(x.Id));

				switch (userAccessCheck,
				        GetCompanyVariable<int>(request.CompanyId, CompanyVariableEnum.TimeRegTaskManagerApproval))
				{
					// Updates the approval status of every id in the list through a POST, then
					// loads the resource and its time entries in the requested registration range
					// to work out who is notified.
					case (true, not 1):
						await ResolveAsync<GenericBoolResponse>(new TimeRegApprovalStatusUpdateListRequest
						{
							Ids = item.Value, CompanyId = request.CompanyId, ApprovalStatus = item.Value[0],
							ApprovedBy = request.ApprovedBy, UpdateHarvest = request.UpdateHarvest,
							ApprovalDate = request.ApprovalDate.ToClientDateTime(Request)
						}, "POST");

						var resource = await ResolveAsync<Resource>(new ResourceGetByIdRequest()
						{
							CompanyId = request.CompanyId,
							Id = Convert.ToInt32(request.ResourceId)
						});
						// The time entries feed a dictionary per target employee, skipping
						// employees whose join date is after a set leave date. Item1 holds
						// sequence numbers of the resource's entries submitted by that employee on
						// or after the join date and not after the leave date; Item2 holds those
						// outside the join-to-leave range, only when a leave date exists. Example:
						// join day 10, leave day 20, entries on day 15 and day 25 put the first in
						// Item1 and the second in Item2.
						var timeEntry = await ResolveAsync<List<TimeEntry>>(new TimeEntryGetByResourceAndRegDateRequest()
						{
							CompanyId = request.CompanyId,
							ResourceId = Convert.ToInt32(request.ResourceId),
							RegistrationStartDate = request.RegistrationStartDate,
							RegistrationEndDate = request.RegistrationEndDate
						});

						// Notify and Send mail for timeentry approval state.
						Dictionary<int, Tuple<List<int>, List<int>>> userMail =
							targetEmployees.GroupBy(x => x.Id)
							               .Select(x => new
							               {
								               employeeId = x.Key,
								               employeeName = ((Resource)x).Name,
								               employeeMail = ((Employee)x).Email,
								               joinStaffDate = ((Employee)x).JoinStaffDate,
								               leaveStaffDate = ((Employee)x).LeaveStaffDate,
								               resID = resource.Id,
								               resourceName = resource.Name,
								               timeRegData = timeEntry.Where(x => x.ResourceId == resource.Id)
								               .OrderBy(x => x.RegistrationDate).ToList()
							               }).Where(x => x.leaveStaffDate == null
							                             || !(x.joinStaffDate > x.leaveStaffDate))
							               .ToDictionary(x => x.employeeId,
							                             x => new Tuple<List<int>, List<int>>(
								                             timeEntry.Where(y =>
										                                     y.ResourceId == x.resID && y.SubmittedUserId == x.employeeId
										                                     && ((y.RegistrationDate >= x.joinStaffDate
										                                          && y.RegistrationDate
										                                          <= x.leaveStaffDate)
										                                         || (y.RegistrationDate >= x.joinStaffDate
										                                             && x.leaveStaffDate == null)))
								                                     .Select(y => y.SequenceNumber).ToList(),
								                             timeEntry.Where(y =>
										                                     y.ResourceId == x.resID && y.SubmittedUserId == x.employeeId
										                                     && x.leaveStaffDate != null
										                                     && (y.RegistrationDate
										                                         < x.joinStaffDate
										                                         || y.RegistrationDate
										                                         > x.leaveStaffDate))
								                                     .Select(y => y.SequenceNumber).ToList()));

						// Employees with entries inside their employment range get a notification
						// marked not validated and an email; those with entries outside it get a
						// notification marked validated and no email.
						foreach (var employee in userMail)
						{
							if (employee.Value.Item1.Any())
							{
								SendToUser(employee.Key, "TimeRegApprovalChanged", new
								{
									EmployeeId = employee.Key,
									CompanyId = request.CompanyId,
									ApprovalChangeBy = $"{UserSession.UserId} - {UserSession.UserName}",
									SequenceNumber = employee.Value.Item1,
									Status = item.Key,
									Validated = false
								});

								// The message text is the status message filled with "resource id
								// - resource name" followed by the employee registration text.
								var message =
									GetMessage(item.Key,
									           resource.Id +
									           " - " + resource.Name + GetMessage(MessageEnum.TimeSheetMsgEmployeeRegistrationText));

								// Mail settings come from company variables of the resource's
								// company, and the language code is fixed to "NL".
								var templateParams = new
								{
									Lngcode = "NL",
									UserName = employee.Value.Item1.ToString().Replace("[", "").Replace("]", ""),
									emailUser = GetCompanyVariable<string>(resource.CompanyId,
									                                       CompanyVariableEnum.EmailUser),
									emailPassword = GetCompanyVariable<string>(resource.CompanyId,
									                                           CompanyVariableEnum.EmailPassword),
									emailSmtpAddress = GetCompanyVariable<string>(resource.CompanyId,
									                                              CompanyVariableEnum.EmailSmtpAddress),
									smtpServerPort = GetCompanyVariable<int>(resource.CompanyId,
									                                         CompanyVariableEnum.EmailSmtpPort),
									emailReceipients = employee.Value.Item2.ToString().Replace("[", "").Replace("]", ""),
									emailFromAddress = GetCompanyVariable<string>(resource.CompanyId,
									                                              CompanyVariableEnum.EmailFromAddress),
									emailFromName = GetCompanyVariable<string>(resource.CompanyId,
									                                           CompanyVariableEnum.EmailFromName),
									emailSubject = message,
									emailBody = message,
									emailUseSsl = GetCompanyVariable<string>(resource.CompanyId,
									                                         CompanyVariableEnum.EmailSmtpUseSsl),
									companyId = resource.CompanyId.ToString()
								};

								// Sends through the "TimeSheetApprovedEmail" template of the
								// resource's company.
								await SendEmailTemplateAsync(resource.CompanyId.ToString(), "TimeSheetApprovedEmail",
								                             templateParams);
							}

							if (employee.Value.Item2.Any())
							{
								SendToUser(employee.Key, "TimeRegApprovalChanged", new
								{
									EmployeeId = employee.Key,
									CompanyId = request.CompanyId,
									ApprovalChangeBy = $"{UserSession.UserId} - {UserSession.UserName}",
									SequenceNumber = employee.Value.Item2,
									Status = item.Key,
									Validated = true
								});
							}
						}

						break;
					// Asks in parallel, once per target employee, whether its time entry is valid
					// for task-manager approval, then updates the status only for the sequence
					// numbers reported valid.
					case (false, 1):
						var TimeEntryForTaskManagerApprovalList = new List<int>();

						await Task.WhenAll(
						                   targetEmployees.Select(x =>
							                                          ResolveAsync<TimeEntryForTaskManagerApprovalResponse>(
								                                          new TimeEntryForTaskManagerApprovalRequest
								                                          {
									                                          CompanyId = request.CompanyId,
									                                          ResourceId = x.ResourceId,
									                                          SequenceNumber = x.SequenceNumber
								                                          }))
						                  ).ContinueWith((TimeEntryForTaskManagerApprovalResponse) =>
						{
							// Task.WhenAll keeps the input order, so index i matches the i-th
							// employee; the continuation is awaited, so the list is complete
							// before the update below.
							for (var i = 0; i < TimeEntryForTaskManagerApprovalResponse.Result.Length; i++)
							{
								if (TimeEntryForTaskManagerApprovalResponse.Result[i].ValidEntried)
								{
									TimeEntryForTaskManagerApprovalList.Add(
									                                        TimeEntryForTaskManagerApprovalResponse.Result[i].SquenceNumber);
								}
							}
						});

						// If no entry was reported valid, the update is sent with an empty id
						// list.
						await ResolveAsync<GenericBoolResponse>(new TimeRegApprovalStatusUpdateListRequest
						{
							Ids = TimeEntryForTaskManagerApprovalList, CompanyId = request.CompanyId,
							ApprovalStatus = item.Value[0], ApprovedBy = request.ApprovedBy,
							UpdateHarvest = request.UpdateHarvest,
							ApprovalDate = request.ApprovalDate.ToClientDateTime(Request)
						}, "POST");

						break;
					default:
						// Any other combination of access and the company variable is refused with
						// a permission error.
						throw MessageException(MessageEnum.UserePermissionDenied);
				}
			}

			// Returned only after every non-empty list was handled; an exception from any inner
			// call propagates instead.
			return true;
		}

		throw MessageException(MessageEnum.UserePermissionDenied);
	}

	#endregion Validate/authorize timeEntry section.

	#region Timer functions

	#region Get

	/// <summary>
	/// Returns the activities a resource may use in the timer. It loads the resource's activities,
	/// the active price list and active tariff-city entries. It keeps an activity when no price
	/// entry has its Id, or when the activity allows time registration, is active and its price
	/// entry is active. Example: an activity with no price entry stays; one whose price entry is
	/// inactive is dropped.
	/// </summary>
	public async Task<List<ActivityVisualization>> Any(TimerGetActivitiesRequest request)
	{
		var activities = await ResolveAsync<List<ActivityVisualization>>(new ActivityGetByResourceRequest
		{
			ResourceId = request.ResId,
			CompanyId = request.CompanyId
		});

		var priceList = await ResolveAsync<List<ActivityVisualization>>(new ActivityGetPriceListForResourceRequest
			{ ResourceId = request.ResId, CompanyId = request.CompanyId, GetActivesOnly = true })
			            ?? new List<ActivityVisualization>();

		var tariffsCity = await ResolveAsync<List<ActivityVisualization>>(new GetActiveTariffCityForResourceRequest()
			{ ResourceId = request.ResId, CompanyId = request.CompanyId })
		                  ?? new List<ActivityVisualization>();

		// Tariff-city entries are appended after the price list, so FirstOrDefault below prefers a
		// price-list row over a tariff-city row with the same Id.
		if (tariffsCity.Any())
		{
			priceList.AddRange(tariffsCity);
		}

		// Filter out activities that are not in the priceList table for resource.
		activities = (from activity in activities
			let priceListActivity = priceList.FirstOrDefault(x => x.Id == activity.Id)
			where priceListActivity == null
			      || (activity.AllowTimeRegistration && activity.Active && priceListActivity.Active)
			select
				GetCompanyVariable<int>(activity.CompanyId, CompanyVariableEnum.ActivityTimeRegistrationAllowFrom) == 2
					? new ActivityVisualization(priceListActivity)
					: activity).ToList();

		return activities;
	}

	/// <summary>
	/// Builds a TimeReg query for active registrations (TimeRegStatus 1) and adds one AND-ed
	/// condition per filter that is set, then projects the rows to T. Date filters are converted
	/// with ToClientDateTime before comparing. ApprovalStatus and Unapproved are exclusive:
	/// Unapproved is read only when ApprovalStatus is null.
	/// </summary>
	public Task<List<T>> Any<T>(TimeRegGetAllRequest request) where T : new()
	{
		// A null request throws ArgumentNullException before any query is built.
		ArgumentNullException.ThrowIfNull(request);
		var q = Db.From<TimeReg>(Db.AliasNamingStrategy);
		q.Where(x => x.TimeRegStatus == 1);
		if (request.TimeRegistrationId != null)
			q.Where(x => x.Id == request.TimeRegistrationId);

		if (request.ResourceId != null)
			q.Where(x => x.ResourceId == request.ResourceId);

		if (request.EmployeeId != null)
			q.Where(x => x.SubmittedUserId == request.EmployeeId);

		if (request.CompanyId != null)
			q.Where(x => x.CompanyId == request.CompanyId);

		// With a null From the null-conditional short-circuits, ToClientDateTime is not called and
		// no lower bound is added; the three date filters below work the same way.
		if (request.From?.ToClientDateTime(Request) != null)
			q.Where(x => x.RegistrationDate >= request.From.ToClientDateTime(Request));

		if (request.To?.ToClientDateTime(Request) != null)
			q.Where(x => x.RegistrationDate <= request.To.ToClientDateTime(Request));

		if (request.ChangeDateFrom?.ToClientDateTime(Request) != null)
			q.Where(x => x.CreationDate >= request.ChangeDateFrom.ToClientDateTime(Request));

		if (request.ChangeDateTo?.ToClientDateTime(Request) != null)
			q.Where(x => x.CreationDate <= request.ChangeDateTo.ToClientDateTime(Request));

		if (request.ApprovalStatus != null)
		{
			q.Where(x => x.ApprovalStatus == request.ApprovalStatus);
			// The extra conditions apply only when the company's task-manager approval variable is
			// 1; a null CompanyId is passed on to the lookup as is.
			if (GetCompanyVariable<int?>(request.CompanyId,
			                             CompanyVariableEnum.TimeRegTaskManagerApproval) == 1)
			{
				// Adds a further condition for approval status 0 that also accepts null status
				// rows.
				if ((int)request.ApprovalStatus == 0)
				{
					q.Where(d => d.ApprovalStatus == null || d.ApprovalStatus == (int)request.ApprovalStatus);
				}

				if (request.ApprovalState != null)
				{
					// Joins the approving employee under alias "e" so the filter below can compare
					// that employee's UserType with ApprovalState.
					q.LeftJoin<TimeReg, Employee>((d, e) => d.ApprovalUserId == e.Id, n => n.AliasPrefix = "e");
					q.Where<TimeReg, Employee>((d, e) => e.UserType == request.ApprovalState);
				}
			}
		}
		else if (request.Unapproved != null)
		{
			// false keeps rows with a positive approval status, true keeps rows with no status;
			// rows with status 0 match neither.
			switch (request.Unapproved)
			{
				case false:
					q.Where(x => x.ApprovalStatus > 0);
					break;
				case true:
					q.Where(x => x.ApprovalStatus == null);
					break;
			}
		}

		if (request.RejectReasonCode != null)
			q.Where(x => x.RejectCcode == request.RejectReasonCode);

		if (request.InvoiceId != null)
			q.Where(x => x.InvoiceId == request.InvoiceId);

		if (request.EnrollmentId != null)
			q.Where(x => x.EnrollmentId == request.EnrollmentId);

		if (request.Hystory?.ToClientDateTime(Request) != null)
			q.Where(x => x.HistoryDate >= request.Hystory.ToClientDateTime(Request));

		// The columns are read into T; its properties decide which columns are filled.
		return Db.SelectAsync<T>(q);
	}

	#endregion Get

	#region Add

	/// <summary>
	/// Adds a time registration. It fills a TimeReg with the request values, the current user as
	/// submitter, status 1 and a UTC creation time, may move the registration date back, saves
	/// through the TimeRegSave procedure and notifies the current user with the new id.
	/// </summary>
	public async Task Any(TimeRegAddRequest request)
	{
		var tr = new TimeReg
		{
			ProjectId = request.ProjectId,
			JobId = request.JobId,
			TaskId = request.TaskId,
			ActivityId = request.ActivityId,
			CreationDate = DateTime.UtcNow,
			RegistrationDate = request.RegistrationDate,
			ResourceId = request.ResourceId,
			Notes = request.Notes,
			CompanyId = request.CompanyId,
			Hours = request.Hours,
			EnrollmentId = request.EnrollmentId,
			SubmittedUserId = UserSession.UserId,
			TimeRegStatus = 1,
			Billable = request.Billable,
			StoreVersion = request.StoreVersion
		};

		// Read once; it decides below whether a past registration date is replaced.
		var earliestWorkDay =
			GetCompanyVariable<int>(request.CompanyId, CompanyVariableEnum.EarliestWorkDay);

		// A date on or after today, by client time, is kept. An earlier date is replaced by the
		// previous work day only when EarliestWorkDay is 2; otherwise it is kept. If the
		// previous-work-day lookup returns no date, GetValueOrDefault yields the default DateTime
		// value.
		tr.RegistrationDate = tr.RegistrationDate switch
		{
			_ when tr.RegistrationDate.Date >= DateTime.UtcNow.ToClientDateTime(Request).Date => tr.RegistrationDate,
			_ when earliestWorkDay == 2 =>
				tr.RegistrationDate.GetPreviousWorkDay(GetCompanyVariable<int>(
				                                           CompanyVariableEnum.DefaultCompany),
				                                       payrollPeriodRules,
				                                       new
				                                       {
					                                       tr.Id, FromDate = DateTime.UtcNow,
					                                       Days = GetCompanyVariable<int>(
						                                       CompanyVariableEnum.TimeRegAllowedFutureDays)
				                                       })
				                      .RegistrationDate.GetValueOrDefault(),
			_ => tr.RegistrationDate
		};

		// SequenceNumber 0 goes to the same procedure that the update handler calls with an
		// existing sequence number; Impediment comes from MoveToImpediment.
		await using var timeRegSaveCmd = OrmLiteReadApi.SqlProc(
		                                                        Db,
		                                                        "TimeRegSave",
		                                                        new
		                                                        {
			                                                        Idjob = tr.JobId,
			                                                        UserId = UserSession.UserId,
			                                                        ProjectId = tr.ProjectId,
			                                                        TaskId = tr.TaskId,
			                                                        RegistrationDate = tr.RegistrationDate,
			                                                        EnrollmentId = tr.EnrollmentId,
			                                                        ResourceId = tr.ResourceId,
			                                                        ActivityId = tr.ActivityId,
			                                                        Hours = tr.Hours,
			                                                        Notes = tr.Notes,
			                                                        Billable = tr.Billable,
			                                                        CompanyId = tr.CompanyId,
			                                                        SequenceNumber = 0,
			                                                        CreationDate = tr.CreationDate,
			                                                        SubmittedUserId = tr.SubmittedUserId,
			                                                        Impediment = request.MoveToImpediment,
			                                                        StoreVersion = tr.StoreVersion
		                                                        });

		await timeRegSaveCmd.ExecuteNonQueryAsync();

		// The output parameter "Id" is available only after the procedure has run, so this read
		// must follow the execution.
		var newId = timeRegSaveCmd.GetDbParam<int>("Id");

		// A null JobId is sent as 0 in the notification; Type "Add" separates this event from the
		// update handler's "Update".
		SendToUser(UserSession.UserId, "TimeEntryUpdated", new
		{
			newId,
			SequenceNumber = tr.Id,
			tr.RegistrationDate,
			JobId = tr.JobId ?? 0,
			TaskId = tr.TaskId,
			ApprovalStatus = tr.ApprovalStatus,
			Type = "Add"
		});
	}

	#endregion Add

	#region Set

	/// <summary>
	/// Updates a timer registration through TimeRegSave, passing the existing id as SequenceNumber,
	/// the registration date in client time and Billable as 1 or 0. After a successful save it
	/// optionally updates the approval status, notifies the user and sends a job key figures
	/// notification.
	/// </summary>
	public async Task<bool> Any(TimerUpdateRequest request)
	{
		var timeRegSaveCmd = OrmLiteReadApi.SqlProc(
		                                            Db,
		                                            "TimeRegSave",
		                                            new
		                                            {
			                                            SequenceNumber = request.Id,
			                                            UserId = UserSession.UserId,
			                                            ProjectId = request.ProjectId,
			                                            Idjob = request.JobId,
			                                            RegistrationDate = request.RegistrationDate.ToClientDateTime(Request),
			                                            EnrollmentId = request.EnrollmentId,
			                                            ResourceId = request.ResourceId,
			                                            Hours = request.Hours,
			                                            Notes = request.Notes,
			                                            Billable = request.Billable ? 1 : 0,
			                                            CompanyId = request.CompanyId,
			                                            ActivityId = request.ActivityId,
			                                            CreationDate = request.CreationDate,
			                                            TaskId = request.TaskId
		                                            });
		// Any exception from the save, the status update or the notifications makes the method
		// return false; an exception while creating the command happens before this block and
		// propagates.
		try
		{
			await timeRegSaveCmd.ExecuteNonQueryAsync();

			if (request.ApprovalStatus != null)
			{
				// Runs only when the request carries an approval status, after the save has
				// succeeded.
				await UpdateTimeReg(request.Id, request, false, true);
			}

			SendToUser(UserSession.UserId, "TimeEntryUpdated", new
			{
				request.Id,
				SequenceNumber = string.Empty,
				request.RegistrationDate,
				request.JobId,
				request.TaskId,
				ApprovalStatus = request.ApprovalStatus,
				Type = "Update"
			});

			await ResolveAsync(new JobKeyFiguresNotificationRequest
			    { JobId = request.JobId });

			return true;
		}
		catch (Exception)
		{
		}

		return false;
	}

	#endregion Set

	#region Delete

	/// <summary>
	/// Deletes a Tariff row by Id; true when at least one row was deleted, false when none matched.
	/// </summary>
	public async Task<bool> Any(TariffDeleteRequest request)
	{
		return await Db.DeleteByIdAsync<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.Tariff>(request.Id) > 0;
	}


	#endregion Delete

	/// <summary>
	/// Returns false for every request.
	/// </summary>
	public async Task<bool> Any(RevokeTimeEntryRequest request)
	{
		return false;
	}

	/// <summary>
	/// Searches timesheet rows for one resource and date range, then narrows them by employee,
	/// project, job and task when those are set. If the allowance check reports active, its own
	/// visualizations are returned instead of the filtered list.
	/// </summary>
	public async Task<List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeSheetVisualization>>
		Any(TimesheetSearchRequest request)
	{
		var list = await ResolveAsync<List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeSheetVisualization>>(
		                                                                                                                       new
			                                                                                                                       TimeSheetGetRequest
			                                                                                                                       {
				                                                                                                                       // Convert.ToInt32 turns a null ResourceId into 0.
				                                                                                                                       ResourceId = Convert
					                                                                                                                       .ToInt32(
						                                                                                                                       request
							                                                                                                                       .ResourceId),
				                                                                                                                       CompanyId = request.CompanyId,
				                                                                                                                       RegistrationStartDate
					                                                                                                                       = request
					                                                                                                                       .RegistrationStartDate,
				                                                                                                                       RegistrationEndDate
					                                                                                                                       = request
					                                                                                                                       .RegistrationEndDate
			                                                                                                                       });

		// An employee id of 0 is treated like a missing one, so no employee filter is applied.
		if (request.EmployeeId != null && request.EmployeeId != 0)
		{
			list = list.Where(x => x.EmployeeId == request.EmployeeId).ToList();
		}

		if (request.ProjectId.HasValue)
		{
			list = list.Where(x => x.ProjectId == request.ProjectId).ToList();
		}

		if (request.JobId.HasValue)
		{
			list = list.Where(x => x.JobId == request.JobId).ToList();
		}

		if (request.TaskId.HasValue)
		{
			list = list.Where(x => x.TaskId == request.TaskId).ToList();
		}

		var responseTimesheet = await ResolveAsync<AllowancePlus2IsViaTimeEntryResponse>(
		                                                                                 new
			                                                                                 AllowancePlus2IsViaTimeEntryRequest
			                                                                                 {
				                                                                                 EmployeeID =
					                                                                                 request.EmployeeId,
				                                                                                 StartDate =
					                                                                                 request.RegistrationStartDate,
				                                                                                 EndDate =
					                                                                                 request.RegistrationEndDate,
				                                                                                 CompanyId =
					                                                                                 request.CompanyId
			                                                                                 });

		// When active, the filtered list is discarded and the allowance response's rows are
		// returned as they are.
		if (responseTimesheet.IsActive)
		{
			return responseTimesheet.TimeSheetVisualizations;
		}

		return list;
	}

	/// <summary>
	/// Looks up active time registrations of one resource in a date range, optionally with one
	/// approval status, and reads lookup rows for them. Each lookup row gets its reject reason code
	/// cut to at most 6 characters. When the allowance check reports active, its lookup rows are
	/// appended after the database rows.
	/// </summary>
	public async Task<List<TimeEntryLookup>> Any(TimesheetLookupSearchRequest request)
	{
		var list = new List<TimeEntryLookup>();

		var timeRegs = Db.SelectParam<TimeReg>(t =>
			                                       t.CompanyId == request.CompanyId &&
			                                       t.TimeRegStatus == 1 &&
			                                       t.ResourceId == Convert.ToInt32(request.ResourceId) &&
			                                       t.RegistrationDate >= request.RegistrationStartDate &&
			                                       t.RegistrationDate <= request.RegistrationEndDate);

		// Replaces the first result with the same query plus the approval status condition.
		if (request.ApprovalStatus != null)
		{
			timeRegs = Db.SelectParam<TimeReg>(t =>
				                                   t.CompanyId == request.CompanyId &&
				                                   t.TimeRegStatus == 1 &&
				                                   t.ResourceId == Convert.ToInt32(request.ResourceId) &&
				                                   t.RegistrationDate >= request.RegistrationStartDate &&
				                                   t.RegistrationDate <= request.RegistrationEndDate &&
				                                   t.ApprovalStatus == request.ApprovalStatus);
		}

		if (timeRegs != null)
		{
			// The projection maps TimeReg columns onto lookup fields: ids for job, task, activity
			// and project fill both the code and name fields, and the submitter id fills IconPath
			// and EmployeeName.
			list = Db.SelectParam<TimeEntryLookup, TimeReg>((l, t) => new
			{
				l.ApprovalStatus,
				l.ApprovalNotes,
				l.ApprovalDate,
				l.JobCode,
				l.JobName,
				l.TaskCode,
				l.TaskName,
				l.ActivityCode,
				l.ActivityName,
				l.ProjectCode,
				l.ProjectName,
				l.IconPath,
				l.EmployeeName
			}, t => new
			{
				Id = t.Id, ApprovalStatus = t.ApprovalStatus, ApprovalNotes = t.ApprovalNotes,
				ApprovalDate = t.ApprovalDate,
				JobCode = t.JobId, JobName = t.JobId, TaskCode = t.TaskId, TaskName = t.TaskId,
				ActivityCode = t.ActivityId,
				ActivityName = t.ActivityId, ProjectCode = t.ProjectId, ProjectName = t.ProjectId,
				IconPath = t.SubmittedUserId, EmployeeName = t.SubmittedUserId
			},
			                                                     t => t.CompanyId == request.CompanyId &&
			                                                          t.Id == timeRegs.Id);

			foreach (var item in list)
			{
				var reason = Db.SelectParam<RejectReason>(r => r.Rcode, r =>
					                                                        r.CompanyId == request.CompanyId &&
					                                                        r.Id == timeRegs.RejectCcode);
				item.RejectReason = reason?.FirstOrDefault();
				// Longer codes keep only their first 6 characters; an 8-character code becomes its
				// first 6, and codes of 6 or fewer stay unchanged.
				if (item.RejectReason != null && item.RejectReason.Length > 6)
				{
					item.RejectReason = item.RejectReason.Substring(0, 6);
				}
			}
		}

		var responseTimesheet = await ResolveAsync<AllowancePlus2IsViaTimeEntryResponse>(
		                                                                                 new
			                                                                                 AllowancePlus2IsViaTimeEntryRequest
			                                                                                 {
				                                                                                 EmployeeID =
					                                                                                 request.EmployeeId,
				                                                                                 StartDate =
					                                                                                 request.RegistrationStartDate,
				                                                                                 EndDate =
					                                                                                 request.RegistrationEndDate,
				                                                                                 CompanyId =
					                                                                                 request.CompanyId
			                                                                                 });

		// Both branches return the same list; the active branch only adds the allowance rows
		// first.
		if (responseTimesheet.IsActive)
		{
			foreach (var item in responseTimesheet.TimeSheetLookUps)
			{
				list.Add(item);
			}

			return list;
		}

		return list;
	}

	/// <summary>
	/// TimeSheet Getall Summary list.
	/// </summary>
	public async Task<List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeSheetVisualizationSummary>>
		Any(GetTimeSheetSummaryListRequest request)
	{
		// With Varidation "DOVERPASS" only the external summary records are returned. Otherwise
		// active registrations are read with four raw SQL conditions for company, status, resource
		// and job code, and each row gets its reject reason code cut to 6 characters.
		var timeRegs = new List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeSheetVisualizationSummary>();
		if (request.Varidation == "DOVERPASS")
		{
			var responseDoverPass = await GoTimeRegistrationsFromDoverpass(request);
			timeRegs.AddRange(responseDoverPass);
			return timeRegs;
		}

		// Doubling single quotes keeps them inside the SQL string literal, so A'B becomes A''B.
		var resourceId = request.ResourceId?.ToString().Replace("'", "''");
		var jobCode = request.JobCode?.Replace("'", "''");

		// A null or empty resource id or job code makes its "'' = ''" branch true, so that filter
		// accepts every row; a null job code is interpolated as an empty string.
		timeRegs = await Db.SelectByQueryAsync<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeSheetVisualizationSummary>(new string[4]
		{
			$"TimeReg.CompanyId = {request.CompanyId}",
			$"TimeReg.TimeRegStatus = 1",
			$"(TimeReg.ResourceId = '{resourceId}' or '{resourceId}'='')",
			$"(Job.Code = '{jobCode}' or '{jobCode}'='')"
		});

		if (timeRegs.Any())
		{
			foreach (var item in timeRegs)
			{
				var reason = Db.SelectParam<RejectReason>(r => r.Rcode,
				                                          r => r.CompanyId == request.CompanyId &&
				                                               r.Id == item.RejectReasonId);
				item.RejectReason = reason?.FirstOrDefault();
				if (item.RejectReason != null && item.RejectReason.Length > 6)
				{
					item.RejectReason = item.RejectReason.Substring(0, 6);
				}
			}
		}

		return timeRegs;

		// Fetches summary records from the external service with one retry and turns each into a
		// summary row. Hours are end time minus start time, both parsed as HH:mm and rounded to
		// one decimal; 08:00 to 16:30 gives 8.5, and 22:00 to 06:00 gives -16. A record whose
		// parsing or posting throws is left out of the result.
		async Task<List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeSheetVisualizationSummary>>
			GoTimeRegistrationsFromDoverpass(
				GetTimeSheetSummaryListRequest Rt)
		{
			var timeSheetVisual = new List<WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeSheetVisualizationSummary>();

			var responseDoverPass =
				await ResolveWithRetryAsync(
				                            new DoverpassCallTimeRegistrationsSummaryRequest
					                            { DateFrom = Rt.DateFrom, DateTo = Rt.DateTo }, retryCount: 1);
			foreach (var json in responseDoverPass)
			{
				try
				{
					// Parsing uses the server's current culture, so the date strings below must
					// match that culture's formats.
					var start = DateTime.ParseExact(json.REGISTRATION_START_TIME, "HH:mm",
					                                CultureInfo.CurrentCulture);
					var end = DateTime.ParseExact(json.REGISTRATION_END_TIME, "HH:mm", CultureInfo.CurrentCulture);
					var diffHours = Math.Round(end.Subtract(start).TotalHours, 1);

					// Posts once per record, keyed by the record's employee id, before the row is
					// built; the post result fills the Post* fields.
					var tsPost = await ResolveAsync<SyncTimeEntryPostResponse>(
					                                                           new
						                                                           DoverpassPostTimeRegistrationsSummaryRequest
						                                                           { EmpId = json.EMPID });

					// ApprovalDate and RegistrationDate both come from REGISTRATION_DATE.
					// ApprovalStatus is 1 when approved and otherwise null. The Post ids and
					// outbound fields are filled only when OutboundStatus is "Success", while the
					// outbound message is kept for any post response.
					var t = new WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry.TimeSheetVisualizationSummary
					{
						ApprovalDate = DateTime.Parse(json.REGISTRATION_DATE, CultureInfo.CurrentCulture),
						ApprovalStatus = json.IS_APPROVED ? 1 : null,
						CompanyId = Rt.CompanyId,
						RegistrationDate =
							DateTime.Parse(json.REGISTRATION_DATE, CultureInfo.CurrentCulture),
						RegistrationEndDate =
							DateTime.Parse(json.REGISTRATION_END_DATE, CultureInfo.CurrentCulture),
						RegistrationEndTime = json.REGISTRATION_END_TIME,
						Hours = diffHours,
						IsManualRegistration = json.IS_FROM_PERSONALDIGITALASSISTANT,
						SummaryRecordId = json.ID,
						RecordType = json.RECORDTYPECODE,
						RegistrationStartDate =
							DateTime.Parse(json.REGISTRATION_START_DATE, CultureInfo.CurrentCulture),
						RegistrationStartTime = json.REGISTRATION_START_TIME,
						ResourceId = json.EMPID,
						ResourceFirstName = json.FIRST_NAME,
						ResourceLastName = json.LAST_NAME,
						JobCode = json.JOBNUMBER,
						ProjectCode = json.PROJECTID,
						ProjectType = json.PROJECTTYPE,
						TimeSheetApproved = (int)json.IS_TIMESHEETAPPROVED,
						TimeSheetApprovedBy = json.TIMESHEETAPPROVEDBYNAME,
						TimeSheetApprovedByUserId = json.TIMESHEETAPPROVEDBYUSERID,
						TimeSheetApprovedDate = DateTime.Parse(json.TIMESHEETAPPROVEDDATE,
						                                       CultureInfo.CurrentCulture),
						VersionsTable = json.VERSIONSTABLE,
						Notes = json.NOTES,
						IsDoverImportedRecord = true,

						// Time sheet.
						PostID =
							tsPost != null && tsPost.OutboundStatus == "Success" ? tsPost.ID : null,
						PostOutboundID = tsPost != null && tsPost.OutboundStatus == "Success"
							                 ? tsPost.OutboundID
							                 : null,
						PostOutboundOn = tsPost != null && tsPost.OutboundStatus == "Success"
							                 ? tsPost.OutboundOn
							                 : null,
						PostOutboundUserID = tsPost != null && tsPost.OutboundStatus == "Success"
							                     ? tsPost.OutboundUserID
							                     : null,
						PostOutboundMessage = tsPost?.OutboundMessage,
					};
					timeSheetVisual.Add(t);
				}
				catch (Exception ex)
				{
				}
			}

			return timeSheetVisual;
		}
	}

	/// <summary>
	/// Reads the recent manager timesheet rows for a resource and period through the
	/// TimeRegRequestsGetRecentMgr procedure and converts them to header rows with decimal hours
	/// per weekday.
	/// </summary>
	public async Task<List<TimeRegHeaderDTO>> Any(TimeSheetRequest request)
	{
		var firstDayOfWeek =
			await ResolveAsync<FirstDayOfWeekVisualization>(new FirstDayOfWeekFindRequest
				                                                { CompanyId = request.CompanyId });

		// A null week-start result matches no property pattern and falls to 0, the same value as
		// Monday; any Day other than 1 or 7 also gives 0.
		await using var timeSheetRequestMgrCmd = OrmLiteReadApi.SqlProc(
		                                                                Db,
		                                                                "TimeRegRequestsGetRecentMgr",
		                                                                new
		                                                                {
			                                                                ResId = request.ResourceId,
			                                                                EmplId = UserSession.UserId,
			                                                                Company = request.CompanyId,
			                                                                FirstDayOfWeek =
				                                                                firstDayOfWeek switch
				                                                                {
					                                                                { Day: 1 } => 0, // Monday
					                                                                { Day: 7 } => 2, // Sunday
					                                                                _ => 0
				                                                                },
			                                                                StartPeriodDate = request.RegistrationStartDate,
			                                                                EndPeriodDate = request.RegistrationEndDate
		                                                                });

		// Each procedure row is copied field by field, with hours, the seven day columns and
		// IsBillableToday cast to decimal.
		return timeSheetRequestMgrCmd.ConvertTo<List<TimeSheetPeriodHeaderDTO>>().Select(x => new TimeRegHeaderDTO()
		                                                                                 {
			                                                                                 JobStatus =
				                                                                                 x.JobStatus,
			                                                                                 JobType = x.JobType,
			                                                                                 TimeRegId = x.TimeRegId,
			                                                                                 Hours = (decimal)x.Hours,
			                                                                                 Day1 = (decimal)x.Day1,
			                                                                                 Day2 = (decimal)x.Day2,
			                                                                                 Day3 = (decimal)x.Day3,
			                                                                                 Day4 = (decimal)x.Day4,
			                                                                                 Day5 = (decimal)x.Day5,
			                                                                                 Day6 = (decimal)x.Day6,
			                                                                                 Day7 = (decimal)x.Day7,
			                                                                                 IsBillableToday =
				                                                                                 (decimal)x
					                                                                                 .IsBillableToday
		                                                                                 })
		                                                                .ToList();
	}

	/// <summary>
	/// Appends a row for every weekday on which an employed resource has no time registration and
	/// returns the list newest date first, then by name. The days run from
	/// timeRegMinMaxDate.MinTimeRegDate up to the current client time, and registrations are loaded
	/// once before the loop.
	/// </summary>
	public async Task<List<TimeEntryCompletionListVisualization>> GetTimeEntryMissingList(
		List<TimeEntryCompletionListVisualization> data)
	{
		// The request has no filters set, so every registration it returns is checked in memory
		// below.
		var timeRegDTO = await ResolveAsync<List<TimeRegDTO>>(new TimeRegGetAllRequest());
		// Running id for added rows, starting at 1 and shared across all resources.
		var count = 1;
		// Iterates over a copy because rows are added to data inside the loop; enumerating data
		// itself while adding would throw InvalidOperationException.
		foreach (var item in data.ToList())
		{
			for (var date = (DateTime)timeRegMinMaxDate.MinTimeRegDate; date < DateTime.Now.ToClientDateTime(Request);
			     date = date.AddDays(1))
			{
				if (date.Date.DayOfWeek != DayOfWeek.Saturday && date.Date.DayOfWeek != DayOfWeek.Sunday)
				{
					if (date <= DateTime.Now.ToClientDateTime(Request))
					{
						// The resource counts as employed from its join date on, up to its leave
						// date if one is set. Example: join on day 10 with no leave date checks
						// every weekday from day 10; no join date means no day is checked.
						if (item.JoinStaffDate != null && item.JoinStaffDate <= date &&
						    (item.LeaveStaffDate == null || item.LeaveStaffDate >= date))
						{
							// Matches on the date part only, on the resource id and on the current
							// company id.
							if (!timeRegDTO.Where(x =>
								                      x.RegistrationDate.Date == date.Date
								                      && x.ResourceId == Convert.ToInt32(item.Id)
								                      && x.CompanyId == GetCompanyId())
							              .Select(x => x).Any())
							{
								// Added rows carry the resource's data and the missing date; the
								// original input rows also stay in the returned list.
								data.Add(new TimeEntryCompletionListVisualization
								{
									Id = count,
									ResourceId = Convert.ToInt32(item.Id),
									ResourceName = item.Name,
									ResourceInitial = item.Initials,
									RegistrationDate = date,
									JoinStaffDate = item.JoinStaffDate,
									LeaveStaffDate = item.LeaveStaffDate
								});
								count++;
							}
						}
					}
				}
			}
		}

		// Newest missing date first; rows on the same date are ordered by resource name.
		return data.OrderByDescending(x => x.RegistrationDate).ThenBy(x => x.ResourceName).ToList();
	}

	#endregion
}
