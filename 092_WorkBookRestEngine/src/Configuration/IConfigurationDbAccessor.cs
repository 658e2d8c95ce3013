/*
 * Declares database reads for system, company and user configuration, an enum value check and the
 * version, most of them carrying caching attributes.
 */
using WorkBook.RestEngine.Cache;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.Security.UserSupport;
using WorkBook.RestEngine.Db;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;

namespace WorkBook.RestEngine.Configuration;

public interface IConfigurationDbAccessor
{
    /// <summary>
    /// The key template has one placeholder for the single argument, and the second string is a
    /// wildcard that matches every key built from it; entries expire after one hour.
    /// </summary>
    [CacheKey("SystemVariable_{0}", "SystemVariable_*", true)]
    [CacheExpiresIn(CacheExpiresInAttribute.TimeUnit.Hour, 1)]
    string GetSystemVariable(SystemVariableEnum name);

    /// <summary>
    /// Two placeholders, so the company ID and the variable together make up the key.
    /// </summary>
    [CacheKey("CompanyVariable_{0}_{1}", "CompanyVariable_*", true)]
    [CacheExpiresIn(CacheExpiresInAttribute.TimeUnit.Hour, 1)]
    string GetCompanyVariable(int companyId, CompanyVariableEnum variable);

    /// <summary>
    /// Only an expiry is declared here, with no CacheKey attribute.
    /// </summary>
    [CacheExpiresIn(CacheExpiresInAttribute.TimeUnit.Hour, 1)]
    object GetUserSetting(string settingName, int? userId = null);

    [CacheExpiresIn(CacheExpiresInAttribute.TimeUnit.Hour, 1)]
    bool EnumExists(WBEnumsEnum id, int value);

    WorkBookVersion GetWBVersion();
}
