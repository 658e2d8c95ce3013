/*
 * Mirrors the reads of IConfigurationDbAccessor with generic methods that return values converted
 * to the caller's type, and returns the version as a Version rather than a WorkBookVersion.
 */
using WorkBook.RestEngine.Db;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;

namespace WorkBook.RestEngine.Configuration;

public interface IConfigurationFromDbGetter
{
    TResult GetSystemVariable<TResult>(SystemVariableEnum name);
    T GetCompanyVariable<T>(int companyId, CompanyVariableEnum variable);
    T GetUserSetting<T>(string SettingName, int? UserId = null);
    Version GetWBVersion();
    bool EnumValueCheck(WBEnumsEnum id, int value);
}
