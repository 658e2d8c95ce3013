/*
 * Typed layer over IConfigurationDbAccessor. It validates enum arguments, fetches raw values and
 * converts them to the requested type, turning parse failures into exceptions that name the
 * variable. It also rebuilds a Version from the stored build number and patch.
 */
using System;
using System.Globalization;
using Microsoft.Data.SqlClient;

using ServiceStack;

using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.RestEngine.ServiceTools;

namespace WorkBook.RestEngine.Configuration
{
    public class ConfigurationFromDbGetter : IConfigurationFromDbGetter
    {

        readonly IConfigurationDbAccessor _db;
        readonly IMessageProvider _messageProvider;


        public ConfigurationFromDbGetter(IConfigurationDbAccessor dbConnector, IMessageProvider messageProvider)
        {
            _db = dbConnector;
            _messageProvider = messageProvider;
        }
        public bool EnumValueCheck(WBEnumsEnum id, int value)
        {
            id.Validate();
            return _db.EnumExists(id, value);
        }

        public T GetCompanyVariable<T>(int companyId, CompanyVariableEnum variable)
        {
            variable.Validate();
            // varname only feeds the error message below.
            var varname = ((int)variable).ToString();
            var valueString = _db.GetCompanyVariable(companyId, variable);

            try
            {
                return valueString.ConvertSysVariable<T>();
            }
            catch (WorkBook.Shared.ServiceModel.Helpers.InvalidDateTimeSystemVariable)
            {
                throw new InvalidOperationException($"Company variable {varname} for company {companyId} could not be parsed as DateTime");
            }
        }

        public TResult GetSystemVariable<TResult>(SystemVariableEnum name)
        {
            var valueString = _db.GetSystemVariable(name);

            try
            {
                return valueString.ConvertSysVariable<TResult>();
            }
            catch (WorkBook.Shared.ServiceModel.Helpers.EmptyValueTypeSystemVariable)
            {
                // The EmptyValueTypeSystemVariable exception from ConvertSysVariable is rethrown
                // as a WorkBookServerException carrying message _63440 and the variable's name.
                throw new WorkBook.Shared.ServiceModel.Exceptions.WorkBookServerException(_messageProvider.GetMessage(MessageEnum._63440, name.ToString()));
            }
            catch (WorkBook.Shared.ServiceModel.Helpers.InvalidDateTimeSystemVariable)
            {
                throw new ArgumentException($"System variable {name} could not be parsed as DateTime");
            }
        }

        public T GetUserSetting<T>(string SettingName, int? UserId = null)
        {
            var SettingValue = _db.GetUserSetting(SettingName, UserId);
            var t = typeof(T);
            // Convert.ChangeType cannot target Nullable<T>, so the underlying type is used: "42"
            // requested as int? converts to int 42, and the cast then unboxes it into int?.
            t = Nullable.GetUnderlyingType(t) ?? t;
            try
            {
                // A missing row, a database NULL or an unparsable value (FormatException) all
                // yield default(T); other conversion errors propagate.
                return (SettingValue == null || DBNull.Value.Equals(SettingValue))
                    ? default(T)
                    : (T)Convert.ChangeType(SettingValue, t, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return default(T);
            }
        }

        public Version GetWBVersion()
        {
            var wbVersion = _db.GetWBVersion();
            // BuildNo has the shape EnvironmentSettings.WorkBookBuildNo produces, a 9 followed by
            // two and then three digits: 902015 gives 2 from "02" and 15 from "015", and patch 7
            // makes "2.15.7". A BuildNo with fewer than six digits makes Substring throw.
            var minor = wbVersion.BuildNo.ToString().Substring(1, 2).ToInt();
            var build = wbVersion.BuildNo.ToString().Substring(3, 3).ToInt();
            var patch = wbVersion.BuildPatch;

            var str = $"{minor}.{build}.{patch}";

            return new Version(str);
        }
    }
}
