using Microsoft.Extensions.Logging;
using ServiceStack;
using WorkBook.FinanceAdministration.DataAccess.Repositories.CompanyBasicFinanceSettings;
using WorkBook.FinanceAdministration.Logic.CompanyBasicFinanceSettings;
// using WorkBook.Report.Logic.WorkBookReports; (namespace held by no part)
// using WorkBook.Report.Logic.WorkBookReports.InvalidatorGenerator; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
// using WorkBook.Settings.DataAccess.Repository.RestEngine; (namespace held by no part)
// using WorkBook.Settings.Logic.SettingsRead; (namespace held by no part)
using WorkBook.Shared.DataAccess;
// using WorkBook.Shared.DataAccess.Attributes; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Authentication; (namespace held by no part)
using WorkBook.Shared.DataAccess.RestEngine;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CompanyBasicFinanceSettings;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CompanyBasicFinanceSettings;

namespace WorkBook.FinanceAdministration.Module.Services.CompanyBasicFinanceSettings;

/// <summary>
/// Every endpoint requires an authenticated session; Patch additionally requires a role.
/// </summary>
[Authenticate]
public class CompanyBasicFinanceSettingsService : WorkBookService
{
    private readonly ICompanyBasicFinanceSettingsLogic _companyBasicFinanceSettings;

    public CompanyBasicFinanceSettingsService()
    {
        // The logic, repository and patcher are built by hand on each service instance from
        // members of the base class, not injected. Those members must already be set when this
        // constructor runs.
        _companyBasicFinanceSettings = new CompanyBasicFinanceSettingsLogic(_settingsAccessChecker, new CompanyBasicFinanceSettingsRepository(_dbConnector), _messageProvider, new ObjectPatcher(_dbConnector, _configurationFromDb, _userSessionProvider));
    }

    public async Task<CompanyBasicFinanceSettingsDTO> Get(CompanyBasicFinanceSettingsRequest request)
    {
        return await _companyBasicFinanceSettings.GetCompanyFinanceSettings(request.CompanyId);
    }

    /// <summary>
    /// Only callers holding role "2" may update settings; reading needs authentication alone.
    /// </summary>
    [RequiredRole("2")]
    public async Task<CompanyBasicFinanceSettingsDTO> Patch(CompanyBasicFinanceSettingsPatchRequest request)
    {
        // Applies a partial patch. Fields not present in the patch are left to the logic layer to
        // keep.
        return await _companyBasicFinanceSettings.UpdateCompanyFinanceSettings(request.Patch);
    }
}
