/*
 * Returns system and company variables and user settings converted to a requested type, plus the
 * version as a Version and an enum-value check.
 */
using System;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Shared.Configuration
{
    public interface IConfigurationFromDbGetter
    {
        TResult GetSystemVariable<TResult>(SystemVariableEnum name);

        T GetCompanyVariable<T>(int companyId, CompanyVariableEnum variable);

        T GetUserSetting<T>(string SettingName, int? UserId = null);

        Version GetWBVersion();

        bool EnumValueCheck(WBEnumsEnum id, int value);
    }
}
