/*
 * Reads system variables, company variables, user settings, enum-value existence and the version
 * from the database. Every method except GetWBVersion carries a cache-expiry attribute of one
 * hour. The system and company variable lookups also declare a cache key template and a wildcard
 * pattern.
 */
using WorkBook.RestEngine.Shared.Cache;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Authentication;

namespace WorkBook.RestEngine.Shared.Configuration
{
    public interface IConfigurationDbAccessor
    {
        [CacheKey("SystemVariable_{0}", "SystemVariable_*", true)]
        [CacheExpiresIn(CacheExpiresInAttribute.TimeUnit.Hour, 1)]
        string GetSystemVariable(SystemVariableEnum name);

        [CacheKey("CompanyVariable_{0}_{1}", "CompanyVariable_*", true)]
        [CacheExpiresIn(CacheExpiresInAttribute.TimeUnit.Hour, 1)]
        string GetCompanyVariable(int companyId, CompanyVariableEnum variable);

        [CacheExpiresIn(CacheExpiresInAttribute.TimeUnit.Hour, 1)]
        object GetUserSetting(string settingName, int? userId = null);

        [CacheExpiresIn(CacheExpiresInAttribute.TimeUnit.Hour, 1)]
        bool EnumExists(WBEnumsEnum id, int value);

        WorkBookVersion GetWBVersion();
    }
}
