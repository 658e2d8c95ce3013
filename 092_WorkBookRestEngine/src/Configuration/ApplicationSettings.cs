/*
 * Resolves configuration values by name. It looks first in the supplied NameValueCollection and,
 * when a key is absent there, falls back to a default table keyed by ApplicationSettingsNameEnum.
 * That table is the static Defaults unless the caller passes its own. A string name reaches a
 * default only if it parses, ignoring case, to an enum member; otherwise KeyNotFoundException is
 * thrown. TryGet and GetOrDefault wrap Get to turn that exception into false or null, and the
 * generic overloads convert the resolved string with ServiceStack's ConvertTo.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using ServiceStack;

namespace WorkBook.RestEngine.Configuration
{
public class ApplicationSettings : IApplicationSettings
{
private readonly NameValueCollection _applicationSettings;
private readonly IReadOnlyDictionary<ApplicationSettingsNameEnum, string> _defaultSettingValues;

public static IReadOnlyDictionary<ApplicationSettingsNameEnum, string> Defaults
{
get
{
return new Dictionary<ApplicationSettingsNameEnum, string>()
{
{ApplicationSettingsNameEnum.MAXBACKGROUNDWORKERSETTINGNAME, "10"},
{ApplicationSettingsNameEnum.RUNNINGQUEUELIMITSETTINGNAME, "2"},
{ApplicationSettingsNameEnum.AWAITINGQUEUELIMITSETTINGNAME, "50"},
{ApplicationSettingsNameEnum.FileExtensionsException, "wav,xls,xlsx,rtf,csv,data,xml,mht,bmp,gif,odt,htm,html,pdf,txt"},
{ApplicationSettingsNameEnum.NotAllowFileExtensions, "exe,dll,bat,cmd,ps1,sh,vbs,vb,bin,jar,js,msi,src,app,dmg"},
{ApplicationSettingsNameEnum.JobKeyFigureSnapshotIsolationEnabled, "true"},
{ApplicationSettingsNameEnum.PasswordAutoUpdate, "1"},
{ApplicationSettingsNameEnum.PasswordOldHashingIterations, "25000"},
{ApplicationSettingsNameEnum.PasswordHashingIterations, "3"},
{ApplicationSettingsNameEnum.DoNotSendStatistics, "false"},
{ApplicationSettingsNameEnum.ShowHistoryState, "true"},
{ApplicationSettingsNameEnum.SentryFrontend, ""},
};
}
}

public ApplicationSettings(NameValueCollection applicationSettings, IReadOnlyDictionary<ApplicationSettingsNameEnum, string> defaultSettings)
{
_applicationSettings = applicationSettings ?? throw new ArgumentNullException(nameof(applicationSettings));
// A null defaultSettings selects Defaults, whereas an empty dictionary makes every key missing
// from the collection throw KeyNotFoundException.
_defaultSettingValues = defaultSettings ?? Defaults;
}

public bool TryGet(string name, out string value)
{
try
{
value = Get(name);
// An empty default still counts as found: SentryFrontend yields true with "", and only a null
// value gives false.
return value != null;
}
catch (KeyNotFoundException)
{
value = null;
return false;
}
}

public string Get(string name)
{
return _applicationSettings.Get(name) ?? GetDefaultValue(name);
}

public string GetOrDefault(string name)
{
if (TryGet(name, out string value))
{
return value;
}

return null;
}

public string Get(ApplicationSettingsNameEnum name)
{
// IsDefined rejects integers cast to the enum that match no member, which ToString would otherwise
// render as digits and look up.
if(!Enum.IsDefined(typeof(ApplicationSettingsNameEnum), name))
{
throw new ArgumentOutOfRangeException(nameof(name), $"'{name}' is not a defined value of '${nameof(ApplicationSettingsNameEnum)}.");
}
return _applicationSettings.Get(name.ToString()) ?? GetDefaultValue(name);
}

public T Get<T>(string name)
{
return Get(name).ConvertTo<T>();
}

public T Get<T>(ApplicationSettingsNameEnum name)
{
return Get(name).ConvertTo<T>();
}

private string GetDefaultValue(ApplicationSettingsNameEnum name)
{
if (!_defaultSettingValues.TryGetValue(name, out string value))
{
throw new KeyNotFoundException($"No default value found for setting {name}");
}
return value;
}

private string GetDefaultValue(string name)
{
// Example: "runningqueuelimitsettingname" parses to RUNNINGQUEUELIMITSETTINGNAME and yields "2"
// under Defaults.
if (Enum.TryParse(name, ignoreCase: true, out ApplicationSettingsNameEnum mappedName))
{
return GetDefaultValue(mappedName);
}
throw new KeyNotFoundException($"No default value found for setting {name}");
}
}
}
