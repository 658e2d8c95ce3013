/*
 * Contract for reading a company's basic finance settings by company id and updating them from a
 * string-keyed patch.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CompanyBasicFinanceSettings;

namespace WorkBook.FinanceAdministration.Logic.CompanyBasicFinanceSettings;

public interface ICompanyBasicFinanceSettingsLogic
{
    Task<CompanyBasicFinanceSettingsDTO> GetCompanyFinanceSettings(int companyId);
    /// <summary>
    /// Takes only the patch and no separate company id.
    /// </summary>
    Task<CompanyBasicFinanceSettingsDTO> UpdateCompanyFinanceSettings(Dictionary<string, string> patch);
}
