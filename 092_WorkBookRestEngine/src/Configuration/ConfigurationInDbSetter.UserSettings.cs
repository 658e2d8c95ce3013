using System;

namespace WorkBook.RestEngine.Configuration;

public partial class ConfigurationInDbSetter
{
    /// <summary>
    /// IConfigurationInDbSetter names this member, but no file of the first commit writes a user
    /// setting (user settings are only read, from UserSettingView) and nothing calls it, so there is
    /// no table or procedure to write to: it refuses instead of guessing one.
    /// </summary>
    public void SetUserSetting<T>(string SettingName, T Value, int UserId = 0)
    {
        throw new NotSupportedException($"Writing the user setting '{SettingName}' is not supported: no user-setting store is known.");
    }
}
