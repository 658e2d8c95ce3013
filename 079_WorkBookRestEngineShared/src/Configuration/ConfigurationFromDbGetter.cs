/*
 * Typed layer over IConfigurationDbAccessor. It validates enum arguments, fetches raw values and
 * converts them to the requested type. Conversion exceptions from ConvertSysVariable are rethrown
 * as exception types that name the failing variable. User settings fall back to the default value
 * instead of failing, and the stored build number is split into a Version.
 */
using System;
using System.Globalization;
using ServiceStack;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Helpers;

namespace WorkBook.RestEngine.Shared.Configuration
{

    public class ConfigurationFromDbGetter : IConfigurationFromDbGetter
    {
        private readonly IConfigurationDbAccessor _db;
        private readonly IMessageProvider _messageProvider;

        public ConfigurationFromDbGetter(IConfigurationDbAccessor dbConnector, IMessageProvider messageProvider = null)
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

            string number = ((int)variable).ToString();
            string value = _db.GetCompanyVariable(companyId, variable);

            try
            {
                // A DateTime parse failure is rethrown with the variable's number and the company
                // id.
                return value.ConvertSysVariable<T>();
            }
            catch (InvalidDateTimeSystemVariable)
            {
                throw new InvalidOperationException(
                    $"Company variable {number} for company {companyId} could not be parsed as DateTime");
            }
        }

        public TResult GetSystemVariable<TResult>(SystemVariableEnum name)
        {
            string value = _db.GetSystemVariable(name);
            try
            {
                return value.ConvertSysVariable<TResult>();
            }
            catch (EmptyValueTypeSystemVariable)
            {
                // An empty value requested as a value type becomes a server exception whose text
                // comes from the message provider, formatted with the variable's name.
                throw new WorkBookServerException(_messageProvider.GetMessage(
                    MessageEnum._63440, name.ToString()));
            }
            catch (InvalidDateTimeSystemVariable)
            {
                throw new ArgumentException($"System variable {name} could not be parsed as DateTime");
            }
        }

        public T GetUserSetting<T>(string SettingName, int? UserId = null)
        {
            object dbvalue = _db.GetUserSetting(SettingName, UserId);

            Type t = typeof(T);
            // Unwrapping nullable types lets ChangeType convert to the underlying type: an int?
            // request converts to int, and the result is then cast back to int?.
            t = Nullable.GetUnderlyingType(t) ?? t;

            try
            {
                // A null or DBNull result gives default(T). Otherwise the value is converted with
                // the invariant culture.
                return ((dbvalue != null && !DBNull.Value.Equals(dbvalue)) ? (T)Convert.ChangeType(dbvalue, t, CultureInfo.InvariantCulture) : default(T));
            }
            catch (FormatException)
            {
                // Only format errors fall back to default; other conversion exceptions such as
                // InvalidCastException propagate.
                return default(T);
            }
        }

        public Version GetWBVersion()
        {
            // Do not cache this object because Nuget packages will update the version!!!
            WorkBookVersion _wbVersion = _db.GetWBVersion();

            // Calculate client server version numbers
            var Major = _wbVersion.BuildNo.ToString().Substring(0, 1).ToInt();
            // The build number is read as decimal text of at least six digits, or Substring
            // throws. For 901023, Substring(1,2) is "01", giving 1.
            var Minor = _wbVersion.BuildNo.ToString().Substring(1, 2).ToInt();
            // Continuing that example, Substring(3,3) is "023", giving 23, so the result is
            // "1.23.<BuildPatch>".
            var Build = _wbVersion.BuildNo.ToString().Substring(3, 3).ToInt();
            var Revision = _wbVersion.BuildPatch;

            return new Version(Minor + "." + Build + "." + Revision);
        }
    }
}
