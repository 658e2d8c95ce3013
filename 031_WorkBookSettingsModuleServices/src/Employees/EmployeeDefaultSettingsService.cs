/*
 * Serves REST endpoints that read and update a company's default employee settings, and passes all
 * of the work to one logic object. The constructor builds that object from a settings database
 * context, a company querier and an existence querier that share the base connector, together with
 * the base class's session, message and configuration providers. GET handlers require role "2" and
 * PATCH handlers require role "1". Each PATCH writes its change first and then reads the settings
 * again, so the response shows what is now stored.
 */
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Settings.DataAccess.EmployeeDefaultSettings;
using WorkBook.Settings.Logic.EmployeeDefaultSettings;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Companies;
using WorkBook.Shared.DataAccess.DoesItExists;
using WorkBook.Shared.ServiceModel.DTO.DefaultEmployeeSettings;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.Requests.Settings.EmployeeDefaultSettings;

namespace WorkBook.Settings.Module.Services.Employees
{
    [Authenticate]
    public class EmployeeDefaultSettingsService : WorkBookService
    {
        #region Private fields

        /// <summary>
        /// Built once per service instance in the constructor and used by every handler.
        /// </summary>
        private readonly IEmployeeDefaultSettingsLogic _employeeDefaultSettingsLogic;

        #endregion

        #region Constructor

        public EmployeeDefaultSettingsService(IDateTimeProvider dateTimeProvider)
        {
            // Uses the base-class members _dbConnector, _userSessionProvider, _messageProvider and
            // _configurationFromDb, so they must already be set when this constructor body runs.
            _employeeDefaultSettingsLogic = new EmployeeDefaultSettingsLogic(
                new EmployeeDefaultSettingsDbContext(_dbConnector, dateTimeProvider),
                new CompanyQuerier(_dbConnector),
                _userSessionProvider,
                _messageProvider,
                new DoesItExistsQuerier(_dbConnector),
                _configurationFromDb);
        }

        #endregion

        #region Gets

        [RequiredRole("2")]
        public async Task<DefaultEmployeeSettingsDTO> Get(
            EmployeeDefaultSettingsRequest request)
        {
            // CompanyId is passed on as received; this handler does not swap in a session company
            // when it is 0.
            return await _employeeDefaultSettingsLogic.GetDefaultEmployeeSettings(request.CompanyId);
        }

        [RequiredRole("2")]
        public async Task<DefaultEmployeeSettingsOverridesDTO> Get(
            EmployeeDefaultSettingsSuggestedValuesRequest request)
        {
            return await _employeeDefaultSettingsLogic.GetNewEmployeeSuggestedValues(request.CompanyId);
        }

        #endregion

        #region Patches

        [RequiredRole("1")]
        public async Task<DefaultEmployeeSettingsDTO> Patch(
            EmployeeDefaultSettingsUpdateCopyFromEmployeeRequest request)
        {
            // The update must finish before the read below, or the returned settings could miss
            // the new copy-from employee.
            await _employeeDefaultSettingsLogic.UpdateCopyFromEmployee(request.CompanyId, request.CopyFromEmployeeId);

            return await _employeeDefaultSettingsLogic.GetDefaultEmployeeSettings(request.CompanyId);
        }

        [RequiredRole("1")]
        public async Task<DefaultEmployeeSettingsDTO> Patch(
            EmployeeDefaultSettingsUpdateOverridesRequest request)
        {
            // As with the copy-from patch, overrides are saved before the settings are read back.
            await _employeeDefaultSettingsLogic.UpdateOverrides(request.CompanyId, request.Overrides);

            return await _employeeDefaultSettingsLogic.GetDefaultEmployeeSettings(request.CompanyId);
        }

        #endregion
    }
}
