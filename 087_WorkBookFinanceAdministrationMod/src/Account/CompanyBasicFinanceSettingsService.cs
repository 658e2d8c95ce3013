using ServiceStack;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.CompanyBasicFinanceSettings;
using WorkBook.FinanceAdministration.Module.Extensions;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CompanyBasicFinanceSettings;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CompanyBasicFinanceSettings;

namespace WorkBook.FinanceAdministration.Module.Services.Account
{
    /// <summary>
    /// Company basic finance settings service
    /// </summary>
    [Authenticate]
    public class CompanyBasicFinanceSettingsService : WorkBookService
    {
        private readonly ICompanyBasicFinanceSettingsLogic _companyBasicFinanceSettings;

        /// <summary>
        /// Инициализирует екземпляр на <see cref="CompanyBasicFinanceSettingsService"/> клас.
        /// </summary>
        public CompanyBasicFinanceSettingsService()
        {
            // The logic object is built from the base service's connector and access checker, so
            // both must already be set when this constructor body runs.
            _companyBasicFinanceSettings = new CompanyBasicFinanceSettingsLogic(_dbConnector, _settingsAccessChecker);
        }

        /// <summary>
        /// Връща основните финансови настройки на компанията.
        /// </summary>
        /// <returns>Основните финансови настройки на компанията.</returns>
        public async Task<CompanyBasicFinanceSettingsDTO> Get(CompanyBasicFinanceSettingsRequest request)
        {
            // GetValue unwraps the logic result and uses the message provider for its messages, so
            // any signed-in user can read the settings of whichever CompanyId the request carries.
            var result = await _companyBasicFinanceSettings.GetCompanyFinanceSettings(request.CompanyId).GetValue(_messageProvider);

            return result;
        }

        /// <summary>
        /// Обновява основните финансови настройки на компанията.
        /// </summary>
        /// <returns>Обновените финансови настройки на компанията.</returns>
        [RequiredRole("2")]
        public async Task<CompanyBasicFinanceSettingsDTO> Patch(CompanyBasicFinanceSettingsPatchRequest request)
        {
            // Unlike Get, this path also needs role "2" from the attribute above, so only those
            // callers reach the update.
            var result = await  _companyBasicFinanceSettings.UpdateCompanyFinanceSettings(request.Patch).GetValue(_messageProvider);

            return result;
        }
    }
}
