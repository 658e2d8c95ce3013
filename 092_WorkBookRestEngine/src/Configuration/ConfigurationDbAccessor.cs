/*
 * Reads configuration straight from the database through the connector's OrmLite connection: enum
 * existence, company and system variables, user settings and the newest version row. Each method
 * issues its own query and returns raw values, leaving conversion to callers.
 */
using System.Data;
using Microsoft.Data.SqlClient;

using ServiceStack.OrmLite;

using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.DataAccess.Helpers;

namespace WorkBook.RestEngine.Configuration
{
    public class ConfigurationDbAccessor : IConfigurationDbAccessor
    {
        readonly IDbConnector _dbConnector;

        public ConfigurationDbAccessor(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public bool EnumExists(WBEnumsEnum id, int value)
        {
            // A row matches only when both its header id, compared as int, and its value are
            // equal.
            var sqlExpression = _dbConnector.Db.From<wbEnum>().Where(x => (int)x.HeaderId == (int)id && x.Value == value);
            return ServiceStackHacks.Exists<wbEnum>(_dbConnector.Db, sqlExpression);
        }

        public string GetCompanyVariable(int companyId, CompanyVariableEnum variable)
        {
            // This variable returns "0" without a database call.
            if (variable == CompanyVariableEnum.MessageQueueConsumerLastIdCheckedDate) return "0";
            // The SQL function receives the enum's numeric value as text, e.g. "12" for a member
            // whose value is 12.
            var varname = ((int)variable).ToString();
            return _dbConnector.Db.SqlScalar<string>("SELECT dbo.GetCompanySetting(@CompanyId, @NameOrNumber)", new {CompanyId = companyId, NameOrNumber = varname});
        }

        public string GetSystemVariable(SystemVariableEnum name)
            => _dbConnector.Db.GetSysVariableCore(name);

        public object GetUserSetting(string settingName, int? userId = null)
        {
            var sql = "SELECT TOP 1 value FROM UserSettingView WHERE UserId = @userid AND Name = @name";

            var settingValue = _dbConnector.Db.SqlScalar<object>(sql, new { userId, name = settingName });
            return settingValue;
        }

        public WorkBookVersion GetWBVersion()
        {
            var wbversion =
                _dbConnector.Db.Single<WorkBookVersion>(
                    "SELECT TOP 1 * FROM wbVersion ORDER BY UpdateDate DESC");
            return wbversion;
        }
    }
}
