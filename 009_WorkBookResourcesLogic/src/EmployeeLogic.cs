/*
 * Handles employee business logic: it validates requests to create an employee, patches holiday
 * periods, builds lists of employees visible for a company with a fuzzy search, sets LDAP and
 * other fields after an employee is created, and deletes bookings when a patch sets an expiry
 * date. Reads and writes go through the employee db context, and existence and access checks go
 * through the resolver. The visualization list and the search share one private helper. That
 * helper checks the company and client ids, loads rows from the database, and keeps only the rows
 * whose ids the access filter returns. Each validator throws on the first failing rule, so callers
 * see one error at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Resources.BusinessModel;
using WorkBook.Resources.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.DataAccess.DoesItExists;
using WorkBook.RestEngine.Configuration;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.Resources.Employee;

namespace WorkBook.Resources.Logic
{
	public class EmployeeLogic : IEmployeeLogic
	{
		private readonly PelreTiaService _wbService;
		private readonly IUserSessionProvider _wbUserSession;
		private readonly IEmployeeDbContext _dbContext;
		private readonly PelreTiaResolver _wbResolver;
		private readonly INotifier _wbNotifier;
		private readonly IMessageProvider _wbMessager;
		private readonly IRunInProcessExecutor _wbProcesser;
		private readonly IConfigurationFromDbGetter _configurationFromDbGetter;
		private readonly IDoesItExistsQuerier _doesItExistsQuerier;
		/// <summary>
		/// Maximum number of hits the search returns after sorting by score.
		/// </summary>
		const int _resultsCountLimit = 15;

		public EmployeeLogic(
			PelreTiaService wbService,
			IUserSessionProvider wbUserSessionProvider,
			IEmployeeDbContext dbContext,
			PelreTiaResolver wbResolver,
			INotifier wbNotifier,
			IMessageProvider wbMessager,
			IRunInProcessExecutor wbProcesser,
			IConfigurationFromDbGetter configurationFromDbGetter,
			IDoesItExistsQuerier doesItExistsQuerier
			)
		{
			_wbService = wbService;
			_wbUserSession = wbUserSessionProvider;
			_dbContext = dbContext;
			_wbResolver = wbResolver;
			_wbNotifier = wbNotifier;
			_wbMessager = wbMessager;
			_wbProcesser = wbProcesser;
			_configurationFromDbGetter = configurationFromDbGetter;
			_doesItExistsQuerier = doesItExistsQuerier;
		}

		/// <summary>
		/// Passes the query straight to the db context; when onlyActive is true, inactive employees
		/// count as not existing.
		/// </summary>
		public async Task<bool> EmployeeValid(int employeeId, bool onlyActive)
		{
			var result = await _dbContext.GetEmployeeExists(employeeId, onlyActive);
			return result;
		}

		public async Task<EmployeeHolidayPeriod> PatchEmployeeHolidayPeriodRequest(Dictionary<string, string> requestPatch)
		{
			var patchObject = await _wbService
				.PatchObject<EmployeeHolidayPeriod>(_wbUserSession, requestPatch);

			// The result is not used. The call comes before any field check or write, so whatever
			// it enforces about access to this employee's setup applies first.
			await _wbResolver.ResolveAsync(new ResourceForSetupAccessRequest { ResourceId = patchObject.Current.EmployeeId }, "GET");

			var fields = patchObject.GetChangedFields();

			var changeableFields = new List<string>{
				nameof(EmployeeHolidayPeriod.HolidayTransferred),
				nameof(EmployeeHolidayPeriod.HolidayCorrectionContract),
				nameof(EmployeeHolidayPeriod.HolidayExtra),
				nameof(EmployeeHolidayPeriod.SickDays),
				nameof(EmployeeHolidayPeriod.HolidayPayDeducted),
				nameof(EmployeeHolidayPeriod.Comment),
				nameof(EmployeeHolidayPeriod.WorkDayAverageHrs)
			};

			var companyId = await _dbContext.GetEmployeeCompanyId(patchObject.Current.EmployeeId);
			// HolidayEarned may be edited only when this company variable, read for this holiday
			// period and company, is not "4".
			if (await _dbContext.GetCompVar20Value(patchObject.Current.CompanyHolidayPeriodId, companyId) != "4")
			{
				changeableFields.Add(nameof(EmployeeHolidayPeriod.HolidayEarned));
			}

			// Any changed field outside the allowed list rejects the whole patch, and the error
			// message lists every offending field separated by commas.
			var notAllowedFields = fields.Except(changeableFields);
			if (notAllowedFields.Any())
			{
				throw new WorkBookServerException("You're not allowed to update the following fields:" + System.Environment.NewLine + notAllowedFields.Join(", "));
			}

			// DayQuantity is recomputed from the values after the patch is applied, with null
			// counted as 0; SickDays and WorkDayAverageHrs are not part of it. Example:
			// transferred 2, earned 25, correction null, extra 1, deducted null gives 28.
			var dayQuantity = (patchObject.Current.HolidayTransferred ?? 0) +
							  (patchObject.Current.HolidayEarned ?? 0) +
							  (patchObject.Current.HolidayCorrectionContract ?? 0) +
							  (patchObject.Current.HolidayExtra ?? 0) +
							  (patchObject.Current.HolidayPayDeducted ?? 0);

			patchObject.Current.DayQuantity = (float)dayQuantity;

			var result = await patchObject.Execute(true);

			// The notification is sent only after Execute returns and carries the saved item, so
			// subscribers see the stored values.
			_wbNotifier.SendToChannel(NotificationChannel.EmployeeHolidayPeriodChanges, new EmployeeHolidayPeriodNotification { Id = result.Id, Item = result, Type = NotificationType.Changed });

			return result;
		}

		public async Task<IReadOnlyCollection<EmployeeAllowedCompanyVisualization>> GetEmployeeCompanyVisualization(int? companyId, int? clientId, bool? active, int? userAccountTypeId, IReadOnlyCollection<int> typeIds, IReadOnlyCollection<int> companyAccessIds)
		{
			// A null resource id list means no name filter, unlike the search path.
			return await GetEmployeeCompanyVisualizationItems(companyId, clientId, active, userAccountTypeId, typeIds, companyAccessIds, null);
		}

		public async Task<IReadOnlyCollection<EmployeeAllowedCompanySearchResultVisualization>> GetEmployeeCompanySearchVisualization(int? companyId, int? clientId, bool? active, int? userAccountTypeId, IReadOnlyCollection<int> typeIds, IReadOnlyCollection<int> companyAccessIds, string? searchTerm)
		{
			// Null or empty input becomes an empty string, and a trimmed term shorter than 2
			// characters returns an empty list without querying the database.
			string term = string.IsNullOrEmpty(searchTerm) ? "" : searchTerm.Trim();
			if (term.Length < 2)
			{
				return Enumerable.Empty<EmployeeAllowedCompanySearchResultVisualization>().ToList();
			}
			// get all resources with matching name
			var filteredByName = _dbContext.GetSearchResourceIds(term);

			// Score is the smaller of the initials distance and the name distance plus 1, so an
			// equal match on initials ranks above one on the full name. Example: term "JDO"
			// against initials "JDO" scores 0, but against a name "JDO" it scores 1.
			var result = (await GetEmployeeCompanyVisualizationItems(companyId, clientId, active, userAccountTypeId, typeIds, companyAccessIds, filteredByName))
						.Select(r => new EmployeeAllowedCompanySearchResultVisualization
						{
							Id = r.Id,
							Initials = r.Initials,
							Name = r.EmployeeName,
							// calculate initials and name scores...
							Score = Math.Min(
								DistanceMeasurement.Levenshtein(term, r.Initials),
								DistanceMeasurement.Levenshtein(term, r.EmployeeName) + 1)
						}) // order by initials distance, then by full name distance
						.OrderBy(rs => rs.Score)
						.ThenBy(rs => rs.Initials)
						.ThenBy(rs => rs.Name)
						.Take(_resultsCountLimit) // limit top 15 matches
						.ToList();
			return result;

		}

		/// <summary>
		/// Both ids are checked before the query, and the company access id check runs only when
		/// companyId is given. Rows come back in database order, filtered by the access result.
		/// </summary>
		private async Task<IReadOnlyCollection<EmployeeAllowedCompanyVisualization>> GetEmployeeCompanyVisualizationItems(int? companyId, int? clientId, bool? active, int? userAccountTypeId, IReadOnlyCollection<int> typeIds, IReadOnlyCollection<int> companyAccessIds, IReadOnlyCollection<int> resourceIds)
		{
			if (companyId != null)
			{
				if (await _wbResolver.ResolveAsync(new CompanyRequest { Id = companyId.Value }, "GET") == null)
					throw new Exception("Company Id is invalid or company does not exist.");

				if (companyAccessIds != null)
				{
					// Every requested access id must be a defined CompanyAccess value; an empty
					// collection passes.
					var enumValues = Enum.GetValues(typeof(CompanyAccess)).Cast<CompanyAccess>().Select(x => (int)x).ToList();
					if (!companyAccessIds.All(x => enumValues.Contains(x)))
						throw _wbMessager.MessageException(MessageEnum.WBW_GL_1007_PARAMETER_VALUE_NOT_ALLOWED_IN_LIST);
				}

			}

			if (clientId != null)
			{
				if (await _wbResolver.ResolveAsync(new CustomerRequest { Id = clientId.Value }, "GET") == null)
					throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.NotValidClientId), MessageEnum.NotValidClientId);
			}

			IReadOnlyCollection<EmployeeAllowedCompanyVisualization> employees = await _dbContext.GetEmployeesCompanyVisualization(clientId, companyId, active, userAccountTypeId, typeIds, companyAccessIds, resourceIds);

			// Starts empty, so if the access call sets nothing, every row is filtered out.
			HashSet<int> resourceIdsWithAccess = new();

			await _wbProcesser.RunInProcessAsync(async () =>
			{
				// ThrowOnNoAccess is false, so ids without access are expected to drop out of the
				// list instead of failing the whole request.
				List<int> accessResult = await _wbResolver.ResolveAsync(new AccessFilterResourceIdsRequest
				{
					ResourceIds = employees.Select(res => res.Id).ToList(),
					ThrowOnNoAccess = false
				},
				"GET");

				resourceIdsWithAccess = accessResult.ToWBHashSet();
			});

			return employees
				.Where(x => resourceIdsWithAccess.Contains(x.Id))
				.ToList();
		}

		public async Task<bool> ValidateGender(int? genderId)
		{
			// A null id is passed to the db context as is; the method returns true or throws,
			// never false.
			bool valid = await _dbContext.GetGenderExists(genderId);
			if (!valid)
				throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.InvalidGender), MessageEnum.InvalidGender);

			return valid;
		}

		/// <summary>
		/// The order sets which error the caller sees first; for example, an invalid access role is
		/// reported before a missing role for the account type.
		/// </summary>
		public async Task ValidateEmployeeCreation(EmployeeCreateValidateRequest request)
		{
			await ValidateApplicationAccessRole(request);
			ValdiateUserAccountType(request);
			await ValidateCompanyAndDepartment(request);
			await ValidatePosition(request);
			await ValidateActivity(request);
			await ValidateLogin(request);
			ValdiateCostAndSale(request);
			ValidateEmploymentType(request);
			await ValidateTimeSheetApprover(request.TimeSheetApproverResourceId);
			await ValidateNearestSupervisor(request.ManagerId);
			await ValidateTrafficManager(request.TrafficManagerResourceId);
		}

		private void ValdiateCostAndSale(EmployeeCreateValidateRequest request)
		{
			// A null SalePrice is allowed; the generic negative-value message is formatted with
			// "Sale".
			if (request.CostPrice < 0)
				throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.GL_COST_PRICE_CANNOT_BE_NEGATIVE), MessageEnum.GL_COST_PRICE_CANNOT_BE_NEGATIVE);

			if (request.SalePrice != null && request.SalePrice < 0)
				throw new WorkBookMessageException(string.Format(_wbMessager.GetMessage(MessageEnum.CanNotBeNegative), "Sale"), MessageEnum.CanNotBeNegative);
		}

		private async Task ValidateLogin(EmployeeCreateValidateRequest request)
		{
			// A blank or whitespace login is skipped, so several employees may be created without
			// one.
			if (!String.IsNullOrWhiteSpace(request.UserLogin) && await _dbContext.IsUserLoginAlreadyInUse(request.UserLogin))
			{
				throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.VAL_LOGIN_NAME_ALREADY_IN_USE), MessageEnum.VAL_LOGIN_NAME_ALREADY_IN_USE);
			}
		}

		private async Task ValidateActivity(EmployeeCreateValidateRequest request)
		{
			if (request.ActivityId != null && !await _dbContext.IsActivityValid(request.ActivityId.Value))
			{
				throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.EmployeeActivityInvalid), MessageEnum.EmployeeActivityInvalid);
			}
		}

		private async Task ValidatePosition(EmployeeCreateValidateRequest request)
		{
			// PositionId is always checked, unlike the optional activity.
			if (!await _dbContext.IsPositionValid(request.PositionId))
			{
				throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.POSITION_ID_INVALID), MessageEnum.POSITION_ID_INVALID);
			}
		}

		private void ValdiateUserAccountType(EmployeeCreateValidateRequest request)
		{
			// User and Administrator accounts need an access role; other account types may leave
			// it null.
			if ((request.UserAccountTypeId == (int)UserAccountType.User || request.UserAccountTypeId == (int)UserAccountType.Administrator)
												&& request.ApplicationAccessRoleId == null)
			{
				throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.AccessRoleMustBeSpecifiedForSelectedUserAccountType), MessageEnum.AccessRoleMustBeSpecifiedForSelectedUserAccountType);
			}
		}

		private async Task ValidateApplicationAccessRole(EmployeeCreateValidateRequest request)
		{
			if (request.ApplicationAccessRoleId != null)
			{
				if (!await _dbContext.IsValidAccessRole(request.ApplicationAccessRoleId.Value))
				{
					throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.Security_ApplicationAccessRole_IdIsInvalid), MessageEnum.Security_ApplicationAccessRole_IdIsInvalid);
				}
				// A role that exists must also be allowed for the requested account type.
				if (!(await _dbContext.IsAccessRoleAllowedForUserType(request.ApplicationAccessRoleId.Value, request.UserAccountTypeId)))
				{
					throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.ACCESS_ROLE_USER_ACCOUNT_TYPE_MISMATCH), MessageEnum.ACCESS_ROLE_USER_ACCOUNT_TYPE_MISMATCH);
				}
			}

		}

		private async Task ValidateCompanyAndDepartment(EmployeeCreateValidateRequest request)
		{
			var companyAndDepartmentVaidationData = await _dbContext.GetCompanyAndDepartmentValidationData(request.CompanyId, request.DepartmentId);
			// A company id of 0, a missing row, a null company or an inactive company all give the
			// same company error, before any department check.
			if (request.CompanyId == 0 || companyAndDepartmentVaidationData == null || companyAndDepartmentVaidationData.CompanyId == null || companyAndDepartmentVaidationData.CompanyIsActive == null || companyAndDepartmentVaidationData.CompanyIsActive.Value == false)
			{
				throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.FILTERCOMPANY_ERROR_FORMAT_WITH_DEFAULT), MessageEnum.FILTERCOMPANY_ERROR_FORMAT_WITH_DEFAULT);
			}
			if (companyAndDepartmentVaidationData.DepartmentId == null)
			{
				throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.GL_DEPARTMENT_ID_INVALID), MessageEnum.GL_DEPARTMENT_ID_INVALID);
			}
			if (companyAndDepartmentVaidationData.DepartmentIsActive == null || companyAndDepartmentVaidationData.DepartmentIsActive.Value == false)
			{
				throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.GL_114_DEPARTMENT_IS_INACTIVE), MessageEnum.GL_114_DEPARTMENT_IS_INACTIVE);
			}
		}

		private void ValidateEmploymentType(EmployeeCreateValidateRequest request)
		{
			if (request.EmploymentType != null)
			{
				// Only set employment types are checked, against the values configured for this
				// enum in the database. The {Field} placeholder in the message is replaced with
				// the employee-type label.
				if (!_configurationFromDbGetter.EnumValueCheck(WBEnumsEnum.EmployeeTypeWithFilter, request.EmploymentType.Value))
				{
					throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.GL_FIELD_DOESNT_EXIST).Replace("{Field}", _wbMessager.GetMessage(MessageEnum.GL_EMPLOYEE_TYPE)), MessageEnum.GL_FIELD_DOESNT_EXIST);
				}
			}
		}

		private async Task ValidateTimeSheetApprover(int timesheetApproverId)
		{
			// The timesheet approver is required, not nullable, and must exist per the existence
			// querier with its flag set to true.
			if (!await _doesItExistsQuerier.EmployeeExists(timesheetApproverId, true))
			{
				throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.GL_TIMESHEET_APPROVER_NOT_EXISTING), MessageEnum.GL_TIMESHEET_APPROVER_NOT_EXISTING);
			}
		}

		private async Task ValidateNearestSupervisor(int? supervisorId)
		{
			// A null supervisor is allowed; a given id must exist like the approver.
			if (supervisorId != null && !await _doesItExistsQuerier.EmployeeExists(supervisorId.Value, true))
			{
				throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.GL_NEAREST_SUPERVISOR_NOT_EXISTING), MessageEnum.GL_NEAREST_SUPERVISOR_NOT_EXISTING);
			}
		}

		private async Task ValidateTrafficManager(int? trafficManagerId)
		{
			// A null traffic manager is allowed; a given id must exist.
			if (trafficManagerId != null && !await _doesItExistsQuerier.EmployeeExists(trafficManagerId.Value, true))
			{
				throw new WorkBookMessageException(_wbMessager.GetMessage(MessageEnum.GL_TRAFFIC_MANAGER_DOES_NOT_EXIST), MessageEnum.GL_TRAFFIC_MANAGER_DOES_NOT_EXIST);
			}
		}

		public async Task UpdateNewEmployee(EmployeeCreateRequest request, int empId)
		{
			// Reads the stored account type of empId, so the employee row must already be saved
			// before this is called.
			bool LDAP = await GetLDAPSetting(empId, request.ForceSso);

			await _dbContext.UpdateLDAPSetting(empId, LDAP);
			await _dbContext.UpdateFieldsOnEmployee(empId, request.EmploymentType, request.DomainLogin);
		}

		private async Task<Boolean> GetLDAPSetting(int empId, bool? requestLDAP)
		{
			// With the LDAP system variable off, LDAP is always false, whatever the request asks
			// for.
			if (_configurationFromDbGetter.GetSystemVariable<bool>(SystemVariableEnum.UseHRXLDAP) == false)
				return false;

			var accountType = await _dbContext.GetEmployeeAcountType(empId);
			if (accountType == null)
			{
				// A resource without an account type stops the update before anything is written.
				throw new WorkBookServerException($"The user account type is not set on the reosurce with Id:{empId}");
			}

			// Plain employees take the request's ForceSso value, with null treated as false.
			if (accountType == UserAccountType.Employee)
			{
				return requestLDAP.GetValueOrDefault();
			}

			// For other account types, config value 1 forces LDAP on and 2 forces it off; any
			// other value falls back to the request value, with null as false.
			int ldapOptionForOtherTypes = _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.LdapOptionForNewOtherEmployee);
			return ldapOptionForOtherTypes switch
			{
				1 => true,
				2 => false,
				_ => requestLDAP.GetValueOrDefault()
			};
		}

		/// <summary>
		/// Saves the patch; when it sets an expiry date, the employee's capacity used (bookings) on the days after it are
		/// deleted and their ids given back in bookingsRemoved (the caller tells of them and notifies the booking views).
		/// </summary>
		public async Task updateRelatedData(IPatchDataObject<Employee> po, List<int> bookingsRemoved)
		{
			// The patch is saved first; the booking cleanup reads the changed fields afterwards.
			await po.Execute();

			// Clearing the expiry date or changing other fields deletes nothing, and
			// bookingsRemoved is appended to, never cleared.
			if (po.GetChangedFields().Contains(nameof(Employee.ExpiryDate)) && po.Current.ExpiryDate != null)
			{
				// The cutoff is midnight at the start of the day after expiry. Example: an expiry
				// at 15:00 on day D deletes bookings from midnight of D+1, so bookings on day D
				// are kept.
				var removed = await _dbContext.DeleteBookingsAfter(po.Current.Id, po.Current.ExpiryDate.Value.Date.AddDays(1));
				bookingsRemoved.AddRange(removed);
			}
		}
	}
}
