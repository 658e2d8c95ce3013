/*
 * Reads the company's UseFixedAssets variable from database-backed configuration. It throws
 * FixedAssetsDisabledException when the value is false and returns normally when it is true, so
 * callers can use it as a guard before fixed-asset work.
 */
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class FixedAssetEnabledValidator
{
    private readonly IConfigurationFromDbGetter _configurationFromDbGetter;

    public FixedAssetEnabledValidator(IConfigurationFromDbGetter configurationFromDbGetter)
    {
        _configurationFromDbGetter = configurationFromDbGetter;
    }

    public void CheckFixedAssetsEnabled(int companyId)
    {
        bool enabled = _configurationFromDbGetter.GetCompanyVariable<bool>(companyId, CompanyVariableEnum.UseFixedAssets);

        if (!enabled)
        {
            throw new FixedAssetsDisabledException();
        }
    }
}
