/*
 * Resolves named configuration values from a name/value collection and falls back to a default
 * table keyed by an enum when the collection has no entry. String names are mapped onto that enum
 * ignoring case, so both lookup styles share one default table. The typed overloads convert the
 * resolved string with ServiceStack's ConvertTo. A name missing from both sources raises
 * KeyNotFoundException, which TryGet and GetOrDefault turn into false and null.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Shared.Configuration
{
    public class ApplicationSettings : IApplicationSettings
    {
        private readonly NameValueCollection _applicationSettings;
        /// <summary>
        /// Consulted only when the collection returns null for a name. A dictionary given to the
        /// constructor replaces this whole table and is not merged with Defaults.
        /// </summary>
        private readonly IReadOnlyDictionary<ApplicationSettingsNameEnum, string> _defaultSettingValues;

        /// <summary>
        /// The expression body builds a new dictionary on every read, so each caller gets its own
        /// instance.
        /// </summary>
        public static IReadOnlyDictionary<ApplicationSettingsNameEnum, string> Defaults =>
            new Dictionary<ApplicationSettingsNameEnum, string>
            {
                [ApplicationSettingsNameEnum.MAXBACKGROUNDWORKERSETTINGNAME] = "10",
                [ApplicationSettingsNameEnum.RUNNINGQUEUELIMITSETTINGNAME] = "2",
                [ApplicationSettingsNameEnum.AWAITINGQUEUELIMITSETTINGNAME] = "50",
                [ApplicationSettingsNameEnum.FileExtensionsException] = "wav,xls,xlsx,rtf,csv,data,xml,mht,bmp,gif,odt,htm,html,pdf,txt",
                [ApplicationSettingsNameEnum.NotAllowFileExtensions] = "exe,dll,bat,cmd,ps1,sh,vbs,vb,bin,jar,js,msi,src,app,dmg",
                [ApplicationSettingsNameEnum.JobKeyFigureSnapshotIsolationEnabled] = "true",
                [ApplicationSettingsNameEnum.PasswordAutoUpdate] = "1",
                [ApplicationSettingsNameEnum.PasswordOldHashingIterations] = "25000",
                [ApplicationSettingsNameEnum.PasswordHashingIterations] = "3",
                [ApplicationSettingsNameEnum.DoNotSendStatistics] = "false",
                [ApplicationSettingsNameEnum.ShowHistoryState] = "true",
                [ApplicationSettingsNameEnum.SentryFrontend] = ""
            };

        public ApplicationSettings(NameValueCollection applicationSettings,
            IReadOnlyDictionary<ApplicationSettingsNameEnum, string> defaultSettings)
        {
            _applicationSettings = applicationSettings ?? throw new ArgumentNullException(nameof(applicationSettings));
            _defaultSettingValues = defaultSettings ?? Defaults;
        }

        /// <summary>
        /// Returns false both when no source knows the name and when the resolved value is null.
        /// Only KeyNotFoundException is caught, so any other exception still propagates.
        /// </summary>
        public bool TryGet(string name, out string value)
        {
            try
            {
                value = Get(name);
                return value != null;
            }
            catch (KeyNotFoundException)
            {
                value = null;
                return false;
            }
        }

        /// <summary>
        /// Collection entries win over defaults. For example, with no entry,
        /// Get("runningqueuelimitsettingname") parses to RUNNINGQUEUELIMITSETTINGNAME ignoring case
        /// and yields "2" from Defaults.
        /// </summary>
        public string Get(string name)
        {
            return _applicationSettings.Get(name) ?? GetDefaultValue(name);
        }

        public string GetOrDefault(string name)
        {
            return TryGet(name, out var value) ? value : null;
        }

        public string Get(ApplicationSettingsNameEnum name)
        {
            // Rejects numbers cast to the enum that have no named member, whose ToString would be
            // digits rather than a setting name.
            if (!Enum.IsDefined(typeof(ApplicationSettingsNameEnum), name))
            {
                throw new ArgumentOutOfRangeException(nameof(name), $"'{name}' is not a defined value of '${nameof(ApplicationSettingsNameEnum)}.");
            }

            return _applicationSettings.Get(name.ToString()) ?? GetDefaultValue(name);
        }

        /// <summary>
        /// An unknown name throws KeyNotFoundException before any conversion; otherwise
        /// Get&lt;int&gt; on a resolved "2" gives 2.
        /// </summary>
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
            if (!_defaultSettingValues.TryGetValue(name, out var value))
            {
                throw new KeyNotFoundException($"No default value found for setting {name}");
            }

            return value;
        }

        private string GetDefaultValue(string name)
        {
            // Enum.TryParse also accepts numeric text, so "3" becomes enum value 3 and is looked
            // up like any named setting.
            if (Enum.TryParse(name, true, out ApplicationSettingsNameEnum result))
            {
                return GetDefaultValue(result);
            }

            throw new KeyNotFoundException("No default value found for setting " + name);
        }
    }
}
