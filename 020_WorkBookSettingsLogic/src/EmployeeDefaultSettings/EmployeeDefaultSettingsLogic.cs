/*
 * Manages a company's default settings for new employees: a stored record that holds an optional
 * template employee id and a set of override values. Every read goes through
 * GetDefaultEmployeeSettingsDTO, which inserts a base record when the company has none, so even
 * the read paths can write. GetNewEmployeeSuggestedValues merges the overrides with the template
 * employee's values; each reference field keeps its override only while it still passes an
 * existence or enum check, then falls back to the template value, then to null. The update paths
 * require the record to exist, validate override fields in a fixed order where the first failure
 * throws, and stamp the change with the session user's id.
 */
#nullable enable
using WorkBook.Settings.DataAccess.EmployeeDefaultSettings;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.DoesItExists;
using WorkBook.Shared.ServiceModel.DTO.DefaultEmployeeSettings;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.RestEngine.Shared.Configuration;
using UserAccountTypesEnum = WorkBook.Shared.Constants.UserAccountType;

namespace WorkBook.Settings.Logic.EmployeeDefaultSettings
{
    /// <summary>
    /// The only state is the six injected collaborators, so each public call reads the store afresh
    /// and nothing is cached between calls.
    /// </summary>
    public class EmployeeDefaultSettingsLogic : IEmployeeDefaultSettingsLogic
    {
        private readonly IEmployeeDefaultSettingsDbContext _employeeDefaultSettingsDbContext;
        private readonly ICompanyQuerier _companyQuerier;
        private readonly IUserSessionProvider _userSessionProvider;
        private readonly IMessageProvider _messageProvider;
        private readonly IDoesItExistsQuerier _doesItExistsQuerier;
        /// <summary>
        /// Supplies both enum-value checks (EnumValueCheck) and system variables, such as the LDAP
        /// switch and LDAP option read in SetSuggestedLDAP.
        /// </summary>
        private readonly IConfigurationFromDbGetter _configurationFromDbGetter;

        public EmployeeDefaultSettingsLogic(IEmployeeDefaultSettingsDbContext employeeDefaultSettingsDbContext, ICompanyQuerier companyQuerier, IUserSessionProvider userSessionProvider, IMessageProvider messageProvider, IDoesItExistsQuerier doesItExistsQuerier, IConfigurationFromDbGetter configurationFromDbGetter)
        {
            _employeeDefaultSettingsDbContext = employeeDefaultSettingsDbContext;
            _companyQuerier = companyQuerier;
            _userSessionProvider = userSessionProvider;
            _messageProvider = messageProvider;
            _doesItExistsQuerier = doesItExistsQuerier;
            _configurationFromDbGetter = configurationFromDbGetter;
        }

        /// <summary>
        /// Overrides are returned as stored. Template defaults come from the template employee when
        /// one is set; otherwise they are an object holding only the company's email domain.
        /// </summary>
        public async Task<DefaultEmployeeSettingsDTO> GetDefaultEmployeeSettings(int companyId)
        {
            var result = new DefaultEmployeeSettingsDTO { CompanyId = companyId };

            // The stored record may be created here if the company has none, so this read can
            // insert a row.
            var employeeDefaultSettings = await GetDefaultEmployeeSettingsDTO(companyId);

            result.OverridesSettings = employeeDefaultSettings.Overrides;

            if (!employeeDefaultSettings.CopyFromEmployeeId.HasValue)
            {
                result.TemplateEmployeeDefaults = new DefaultTemplateEmployeeSettings()
                {
                    Email = await _companyQuerier.GetCompanyEmailDomain(companyId),
                };

                return result;
            }

            // The result is null-checked below, so a missing template leaves
            // TemplateEmployeeDefaults null in the response rather than throwing.
            result.TemplateEmployeeDefaults = await _employeeDefaultSettingsDbContext.GetTemplateEmployeeDefaults(employeeDefaultSettings.CopyFromEmployeeId.Value);

            if (result.TemplateEmployeeDefaults != null)
            {
                if (result.TemplateEmployeeDefaults.CompanyId != null)
                {
                    // The email is replaced with the domain of the template employee's own
                    // company, which can differ from companyId.
                    result.TemplateEmployeeDefaults.Email = await _companyQuerier.GetCompanyEmailDomain(result.TemplateEmployeeDefaults.CompanyId.Value);
                }
            }

            return result;
        }

        public async Task UpdateCopyFromEmployee(int companyId, int? employeeId)
        {
            // Unlike the read paths, updates never create the record; a company without one gets a
            // server exception rather than a user message.
            if (!await _employeeDefaultSettingsDbContext.EmployeeDefaultSettingsExists(companyId))
            {
                throw new WorkBookServerException($"Default employee settings do not exist for the company: {companyId}");
            }

            // A null employeeId skips the check and is passed to the store as null. A non-null id
            // must pass the same existence query with the flag set to true that
            // ActiveEmployeeExists uses.
            if (employeeId != null && !await _doesItExistsQuerier.EmployeeExists(employeeId.Value, true))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.EmployeeNotExistsOrCompanyInact), MessageEnum.EmployeeNotExistsOrCompanyInact);
            }

            // The acting user's id is read from the current session, so this call needs a session
            // to be present.
            await _employeeDefaultSettingsDbContext.UpdateCopyFromEmployee(companyId, _userSessionProvider.UserSession.UserId, employeeId);
        }

        public async Task UpdateOverrides(int companyId, DefaultEmployeeSettingsOverridesDTO? overrides)
        {
            // Existence is checked before validation, so a missing record is reported even when
            // the overrides are also invalid.
            if (!await _employeeDefaultSettingsDbContext.EmployeeDefaultSettingsExists(companyId))
            {
                throw new WorkBookServerException($"Default employee settings do not exist for the company: {companyId}");
            }

            // A null payload writes a freshly constructed overrides object without any validation.
            if (overrides == null)
            {
                await _employeeDefaultSettingsDbContext.UpdateOverrides(companyId, _userSessionProvider.UserSession.UserId, new DefaultEmployeeSettingsOverridesDTO());

                return;
            }

            // Validation throws on the first failing field, so nothing is written unless every set
            // field passes.
            await ValidateOverrides(companyId, overrides);

            await _employeeDefaultSettingsDbContext.UpdateOverrides(companyId, _userSessionProvider.UserSession.UserId, overrides);
        }

        /// <summary>
        /// Builds the values offered for a new employee. Scalar fields take the override, or the
        /// template value when the override is null. Reference and enum fields are re-checked
        /// against current data, and the LDAP field is derived from system configuration last.
        /// </summary>
        public async Task<DefaultEmployeeSettingsOverridesDTO> GetNewEmployeeSuggestedValues(int companyId)
        {
            var defaultSettings = await GetDefaultEmployeeSettingsDTO(companyId);

            if (defaultSettings == null)
            {
                defaultSettings = new();
            }

            // When no template employee is set, the fallback template carries only the company
            // email domain, so every other template field is null.
            var templateEmployeeDefaults = defaultSettings.CopyFromEmployeeId != null ?
                await _employeeDefaultSettingsDbContext.GetTemplateEmployeeDefaults(defaultSettings.CopyFromEmployeeId.Value) :
                new DefaultTemplateEmployeeSettings() { Email = await _companyQuerier.GetCompanyEmailDomain(companyId) };

            // The null-conditional is needed because the template lookup can yield null; in that
            // case every fallback below becomes null.
            if (templateEmployeeDefaults?.CompanyId != null)
            {
                templateEmployeeDefaults.Email = await _companyQuerier.GetCompanyEmailDomain(templateEmployeeDefaults.CompanyId.Value);
            }

            // This is the same instance as the loaded Overrides, so every assignment below changes
            // that object in place; nothing here writes it back to the store.
            var suggestedValues = defaultSettings.Overrides;

            // Scalar fields get no validity check: a non-null override always wins. For example, a
            // null HoursCost override with a template HoursCost of 50 becomes 50, while an
            // override of 40 stays 40.
            if (suggestedValues.Email.Value == null)
            {
                suggestedValues.Email.Value = templateEmployeeDefaults?.Email;
            }

            if (suggestedValues.HoursCost.Value == null)
            {
                suggestedValues.HoursCost.Value = templateEmployeeDefaults?.HoursCost;
            }

            if (suggestedValues.HoursSale.Value == null)
            {
                suggestedValues.HoursSale.Value = templateEmployeeDefaults?.HoursSale;
            }

            if (suggestedValues.ProfitTarget.Value == null)
            {
                suggestedValues.ProfitTarget.Value = templateEmployeeDefaults?.ProfitTarget;
            }

            // Order matters. SetSuggestedUserAccountType must run before SetSuggestedLDAP, because
            // the LDAP rule reads the already-resolved user account type.
            await SetSuggestedAccessRole(templateEmployeeDefaults, suggestedValues);
            await SetSuggestedActivity(templateEmployeeDefaults, suggestedValues);
            await SetSuggestedPosition(templateEmployeeDefaults, suggestedValues);
            await SetSuggestedDepartment(companyId, templateEmployeeDefaults, suggestedValues);
            await SetSuggestedManager(templateEmployeeDefaults, suggestedValues);
            await SetSuggestedTimsheetApprover(templateEmployeeDefaults, suggestedValues);
            SetSuggestedUserAccountType(templateEmployeeDefaults, suggestedValues);
            SetSuggestedLDAP(templateEmployeeDefaults, suggestedValues);
            SetEmploymentType(templateEmployeeDefaults, suggestedValues);

            return suggestedValues;
        }

        /// <summary>
        /// The same three-step fallback is used by all the reference setters. For example, an
        /// override of department 5 that exists but fails the active check, with template
        /// department 8 that passes both checks, gives 8; if 8 also fails, the result is null.
        /// </summary>
        private async Task SetSuggestedDepartment(int companyId, DefaultTemplateEmployeeSettings? templateEmployeeDefaults,
                                                  DefaultEmployeeSettingsOverridesDTO suggestedValues)
        {
            // The existence query runs first and the active query only runs when it passes,
            // because && short-circuits.
            if (suggestedValues.Department.Value is { } departmentId && await DepartmentExists(companyId, departmentId) && await DepartmentIsActive(companyId, departmentId))
            {
                return;
            }

            if (templateEmployeeDefaults?.DepartmentId is { } templateDepartmentId && await DepartmentExists(companyId, templateDepartmentId) && await DepartmentIsActive(companyId, templateDepartmentId))
            {
                suggestedValues.Department.Value = templateDepartmentId;
            }
            else
            {
                suggestedValues.Department.Value = null;
            }
        }

        /// <summary>
        /// Only the time-entry check applies here. ValidateActivity additionally requires the
        /// activity to be active, so a stored override can pass this setter yet fail validation on
        /// save.
        /// </summary>
        private async Task SetSuggestedActivity(DefaultTemplateEmployeeSettings? templateEmployeeDefaults,
                                                DefaultEmployeeSettingsOverridesDTO suggestedValues)
        {
            if (suggestedValues.Activity.Value is { } activity && await ActivityAllowsTimeEntry(activity))
            {
                return;
            }

            if (templateEmployeeDefaults?.DefaultActivityId is { } templateActivityId && await ActivityAllowsTimeEntry(templateActivityId))
            {
                suggestedValues.Activity.Value = templateActivityId;
            }
            else
            {
                suggestedValues.Activity.Value = null;
            }
        }

        private async Task SetSuggestedAccessRole(DefaultTemplateEmployeeSettings? templateEmployeeDefaults,
                                                  DefaultEmployeeSettingsOverridesDTO suggestedValues)
        {
            if (suggestedValues.AccessRole.Value is { } accessRoleId && await AccessRoleExists(accessRoleId))
            {
                return;
            }

            if (templateEmployeeDefaults?.AccessRoleId is { } templateAccessRoleId && await AccessRoleExists(templateAccessRoleId))
            {
                suggestedValues.AccessRole.Value = templateAccessRoleId;
            }
            else
            {
                suggestedValues.AccessRole.Value = null;
            }
        }

        /// <summary>
        /// Synchronous because the enum check comes from the configuration getter rather than an
        /// awaited query.
        /// </summary>
        private void SetSuggestedUserAccountType(DefaultTemplateEmployeeSettings? templateEmployeeDefaults,
                                                 DefaultEmployeeSettingsOverridesDTO suggestedValues)
        {
            if (suggestedValues.UserAccountType.Value is { } userAccountTypeId && _configurationFromDbGetter.EnumValueCheck(WBEnumsEnum.UserAccountType, userAccountTypeId))
            {
                return;
            }

            if (templateEmployeeDefaults?.UserAccountType is { } templateUserAccountTypeId && _configurationFromDbGetter.EnumValueCheck(WBEnumsEnum.UserAccountType, templateUserAccountTypeId))
            {
                suggestedValues.UserAccountType.Value = templateUserAccountTypeId;
            }
            else
            {
                suggestedValues.UserAccountType.Value = null;
            }
        }

        /// <summary>
        /// An employment type that no longer passes EnumValueCheck is dropped in favour of the
        /// template value, or null.
        /// </summary>
        private void SetEmploymentType(DefaultTemplateEmployeeSettings? templateEmployeeDefaults,
                                                 DefaultEmployeeSettingsOverridesDTO suggestedValues)
        {
            if (suggestedValues.EmploymentType.Value is { } employmentTypeId && _configurationFromDbGetter.EnumValueCheck(WBEnumsEnum.EmploymentType, employmentTypeId))
            {
                return;
            }

            if (templateEmployeeDefaults?.EmploymentTypeId is { } templateEmploymentTypeId && _configurationFromDbGetter.EnumValueCheck(WBEnumsEnum.EmploymentType, templateEmploymentTypeId))
            {
                suggestedValues.EmploymentType.Value = templateEmploymentTypeId;
            }
            else
            {
                suggestedValues.EmploymentType.Value = null;
            }
        }

        private async Task SetSuggestedPosition(DefaultTemplateEmployeeSettings? templateEmployeeDefaults,
                                                DefaultEmployeeSettingsOverridesDTO suggestedValues)
        {
            // Position existence is the only check; the company is not passed to the position
            // query.
            if (suggestedValues.Position.Value is { } positionId && await PositionExists(positionId))
            {
                return;
            }

            if (templateEmployeeDefaults?.Position is { } templatePosition && await PositionExists(templatePosition))
            {
                suggestedValues.Position.Value = templatePosition;
            }
            else
            {
                suggestedValues.Position.Value = null;
            }
        }

        private async Task SetSuggestedManager(DefaultTemplateEmployeeSettings? templateEmployeeDefaults,
                                               DefaultEmployeeSettingsOverridesDTO suggestedValues)
        {
            // Manager and timesheet approver both require an employee that passes the existence
            // query with the active flag set.
            if (suggestedValues.Manager.Value is { } managerId && await ActiveEmployeeExists(managerId))
            {
                return;
            }

            if (templateEmployeeDefaults?.ManagerId is { } templateManagerId && await ActiveEmployeeExists(templateManagerId))
            {
                suggestedValues.Manager.Value = templateManagerId;
            }
            else
            {
                suggestedValues.Manager.Value = null;
            }
        }

        private async Task SetSuggestedTimsheetApprover(DefaultTemplateEmployeeSettings? templateEmployeeDefaults,
                                                                  DefaultEmployeeSettingsOverridesDTO suggestedValues)
        {
            // Same rule as the manager setter, applied to the approver override and then to the
            // template's TimeSheetApproverId.
            if (suggestedValues.TimeSheetApprover.Value is { } approverId && await ActiveEmployeeExists(approverId))
            {
                return;
            }

            if (templateEmployeeDefaults?.TimeSheetApproverId is { } templateApproverId && await ActiveEmployeeExists(templateApproverId))
            {
                suggestedValues.TimeSheetApprover.Value = templateApproverId;
            }
            else
            {
                suggestedValues.TimeSheetApprover.Value = null;
            }
        }

        /// <summary>
        /// Sets both the LDAP value and its IsMandatory flag from system variables. The template
        /// value is consulted only in the external case, and any override value survives only in
        /// that case.
        /// </summary>
        private void SetSuggestedLDAP(DefaultTemplateEmployeeSettings? templateEmployeeDefaults, DefaultEmployeeSettingsOverridesDTO suggestedValues)
        {
            // When LDAP is switched off system-wide, the field is forced to false and left
            // editable, regardless of overrides or template.
            if (!_configurationFromDbGetter.GetSystemVariable<bool>(SystemVariableEnum.LDAP))
            {
                suggestedValues.LDAP.Value = false;
                suggestedValues.LDAP.IsMandatory = false;

                return;
            }

            // The option is compared against the external, mandatory and no values below. Any
            // other value leaves LDAP exactly as the overrides had it.
            var ldapOption = _configurationFromDbGetter.GetSystemVariable<int>(SystemVariableEnum.LDAPOption);

            //External option OR User Account Type is external (1), present default value
            //Mandatory option (1), present the value as "cheked, but not editable"
            if (suggestedValues.UserAccountType?.Value == (int)UserAccountTypesEnum.External || ldapOption == (int)LDAPOptionsEnum.External)
            {
                // An external account type or the external option takes priority over mandatory.
                // An override value is kept, and the template's LDAP value is used only when the
                // override is null.
                var ldapValue = suggestedValues.LDAP.Value;
                suggestedValues.LDAP.Value = ldapValue ?? templateEmployeeDefaults?.LDAP;
            }
            else if (ldapOption == (int)LDAPOptionsEnum.Mandatory)
            {
                // A mandatory option forces true and marks the field mandatory, discarding any
                // override or template value.
                suggestedValues.LDAP.Value = true;
                suggestedValues.LDAP.IsMandatory = true;
            }
            else if (ldapOption == (int)LDAPOptionsEnum.No)
            {
                // A "no" option forces false and leaves the field editable.
                suggestedValues.LDAP.Value = false;
                suggestedValues.LDAP.IsMandatory = false;
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first exception. The single-field access role
        /// and account type checks precede their combination check, so an unknown role is reported
        /// as such rather than as a disallowed combination.
        /// </summary>
        private async Task ValidateOverrides(int companyId, DefaultEmployeeSettingsOverridesDTO overrides)
        {
            await ValidateDepartment(companyId, overrides);
            await ValidatePosition(overrides);
            await ValidateActivity(overrides);
            ValidateUserAccountType(overrides);
            await ValidateAccessRole(overrides);
            await ValidateUserAccountTypeAndAccesRoleCombination(overrides);
            await ValidateManager(overrides);
            await ValidateTimesheetApprover(overrides);
            ValidateEmploymentType(overrides);
            ValidateHoursCost(overrides);
            ValdiateHoursSale(overrides);
        }

        private void ValidateEmploymentType(DefaultEmployeeSettingsOverridesDTO overrides)
        {
            // A null EmploymentType or null Value is skipped, meaning unset fields are never
            // rejected.
            if (overrides?.EmploymentType?.Value is int employmentType)
            {
                ValidateEnum(WBEnumsEnum.EmploymentType, employmentType, MessageEnum.EmploymentType);
            }
        }

        private void ValdiateHoursSale(DefaultEmployeeSettingsOverridesDTO overrides)
        {
            // Only negative values are rejected: 0 passes and -0.5 throws.
            if (overrides?.HoursSale?.Value is decimal hoursSale && hoursSale < 0)
            {
                // The message template is filled with "Sale" through string.Format, so it must
                // contain a {0} placeholder.
                throw new WorkBookMessageException(string.Format(_messageProvider.GetMessage(MessageEnum.EmployeeMinimum), "Sale"), MessageEnum.EmployeeMinimum);
            }
        }

        private void ValidateHoursCost(DefaultEmployeeSettingsOverridesDTO overrides)
        {
            if (overrides?.HoursCost?.Value is decimal hoursCost && hoursCost < 0)
            {
                // Same non-negative rule as hours sale, but reported with a message that takes no
                // argument.
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.ValueLessZero), MessageEnum.ValueLessZero);
            }
        }

        private async Task ValidateTimesheetApprover(DefaultEmployeeSettingsOverridesDTO overrides)
        {
            // Any set approver id must belong to an employee that passes the active existence
            // query.
            if (overrides?.TimeSheetApprover?.Value is int timesheetApproverId && !await ActiveEmployeeExists(timesheetApproverId))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.TimesheetApproverNotExists), MessageEnum.TimesheetApproverNotExists);
            }
        }

        private async Task ValidateManager(DefaultEmployeeSettingsOverridesDTO overrides)
        {
            // This is the same query that ActiveEmployeeExists wraps, called directly, with a
            // manager-specific message.
            if (overrides?.Manager?.Value is int managerId && !await _doesItExistsQuerier.EmployeeExists(managerId, true))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.ManagerNotExists), MessageEnum.ManagerNotExists);
            }
        }

        private async Task ValidateAccessRole(DefaultEmployeeSettingsOverridesDTO overrides)
        {
            if (overrides.AccessRole?.Value is int accessRole && !await AccessRoleExists(accessRole))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.AccessRoleNotExists), MessageEnum.AccessRoleNotExists);
            }
        }

        private void ValidateUserAccountType(DefaultEmployeeSettingsOverridesDTO overrides)
        {
            // The numeric value is checked against the configured enum; an unknown value produces
            // the generic mandatory-field message naming the user account type.
            if (overrides.UserAccountType?.Value is int userAccountType)
            {
                ValidateEnum(WBEnumsEnum.UserAccountType, userAccountType, MessageEnum.UserAccountType);
            }
        }

        private async Task ValidateUserAccountTypeAndAccesRoleCombination(DefaultEmployeeSettingsOverridesDTO overrides)
        {
            // The combination is checked only when both fields are set; if either is null, any
            // role and type pairing is accepted.
            if (overrides.AccessRole?.Value is int accessRoleValue && overrides.UserAccountType?.Value is int userAccountTypeValue &&
                !await _employeeDefaultSettingsDbContext.IsAccessRoleAllowedForUserType(accessRoleValue, userAccountTypeValue))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.AccessRoleNotAllowedToUserType), MessageEnum.AccessRoleNotAllowedToUserType);
            }
        }

        /// <summary>
        /// Shared by the enum-backed fields. The failure text is built from the
        /// mandatory-must-be-non-zero message with its {Field} token replaced by the field's own
        /// label.
        /// </summary>
        private void ValidateEnum(WBEnumsEnum wbEnum, int value, MessageEnum fieldMessage)
        {
            if (!_configurationFromDbGetter.EnumValueCheck(wbEnum, value))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.MandatoryMustBeNonZero).Replace("{Field}", _messageProvider.GetMessage(fieldMessage)), MessageEnum.MandatoryMustBeNonZero);
            }
        }

        private async Task ValidateActivity(DefaultEmployeeSettingsOverridesDTO overrides)
        {
            // Both an inactive activity and one that disallows time entry produce the same
            // not-exists message, so callers cannot tell the two apart.
            if (overrides.Activity?.Value is int activity && (!await ActivityIsActive(activity) || !await ActivityAllowsTimeEntry(activity)))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.ActivityNotExists), MessageEnum.ActivityNotExists);
            }
        }

        private async Task ValidatePosition(DefaultEmployeeSettingsOverridesDTO overrides)
        {
            if (overrides.Position?.Value is int position && !await PositionExists(position))
            {
                // The exception uses the Position message itself as the error text.
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.Position), MessageEnum.Position);
            }
        }

        private async Task ValidateDepartment(int companyId, DefaultEmployeeSettingsOverridesDTO overrides)
        {
            // Returns early when the Department wrapper or its Value is null, so an unset
            // department is valid.
            if (overrides.Department?.Value is not { } departmentId)
            {
                return;
            }

            // Existence is tested before activity so that an unknown id and an inactive one
            // produce different messages.
            if (!await DepartmentExists(companyId, departmentId))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.DepartmentNotExists), MessageEnum.DepartmentNotExists);
            }

            if (!await DepartmentIsActive(companyId, departmentId))
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.DepartmentNotActive), MessageEnum.DepartmentNotActive);
            }
        }

        /// <summary>
        /// Uses the same department query as DepartmentExists, with the extra flag set to true.
        /// </summary>
        private async Task<bool> DepartmentIsActive(int companyId, int departmentId)
        {
            return await _doesItExistsQuerier.DepartmentExists(departmentId, companyId, true);
        }

        private async Task<bool> DepartmentExists(int companyId, int departmentId)
        {
            return await _doesItExistsQuerier.DepartmentExists(departmentId, companyId);
        }

        private async Task<bool> PositionExists(int position)
        {
            return await _doesItExistsQuerier.PositionExists(position);
        }

        /// <summary>
        /// Goes to the settings store rather than the existence querier, because the time-entry
        /// rule is specific to these settings.
        /// </summary>
        private async Task<bool> ActivityAllowsTimeEntry(int activity)
        {
            return await _employeeDefaultSettingsDbContext.ActivityAllowsTimeEntry(activity);
        }

        private async Task<bool> ActivityIsActive(int activity)
        {
            return await _doesItExistsQuerier.ActivityExists(activity, true);
        }

        private async Task<bool> AccessRoleExists(int accessRole)
        {
            return await _doesItExistsQuerier.AccessRoleExists(accessRole);
        }

        /// <summary>
        /// Despite the parameter name, this helper also checks managers.
        /// </summary>
        private async Task<bool> ActiveEmployeeExists(int timeSheetApproverId)
        {
            return await _doesItExistsQuerier.EmployeeExists(timeSheetApproverId, true);
        }

        /// <summary>
        /// Always returns an object: when the store has none, a base record is inserted and an
        /// in-memory equivalent with empty overrides is returned instead of re-reading.
        /// </summary>
        private async Task<EmployeeDefaultSettingsDTO> GetDefaultEmployeeSettingsDTO(int companyId)
        {
            var defaultSettings = await _employeeDefaultSettingsDbContext.GetEmployeeDefaultSettings(companyId);

            if (defaultSettings == null)
            {
                // The local Overrides gets a new empty object so callers such as
                // GetNewEmployeeSuggestedValues can dereference it without a null check.
                defaultSettings = new EmployeeDefaultSettingsDTO { CompanyId = companyId, Overrides = new() };
                await _employeeDefaultSettingsDbContext.InsertBaseDefaultEmployeeSettings(companyId, new DefaultEmployeeSettingsOverridesDTO());
            }

            return defaultSettings;
        }
    }
}
