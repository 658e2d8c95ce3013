/*
 * Runs the raw database reads behind configuration through the connector's Db connection. It
 * checks whether an enum value exists, reads a company setting through a database function, reads
 * a system variable and a user setting, and loads the most recent version row. It returns values
 * unconverted and leaves typing to its callers.
 */
using System;
using ServiceStack.Data;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;
// using WorkBook.Shared.DataAccess.Parameters; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.RestEngine.Shared.Configuration
{
    public class ConfigurationDbAccessor : IConfigurationDbAccessor
    {
        private readonly IDbConnector _dbConnector;

        public ConfigurationDbAccessor(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        public bool EnumExists(WBEnumsEnum id, int value)
        {
            // Matches rows whose header equals the enum's numeric id and whose Value equals the
            // given value, and only tests whether any row exists.
            SqlExpression<wbEnum> o = _dbConnector.Db
                .From<wbEnum>()
                .Where(x => (int)x.HeaderId == (int)id && x.Value == value);

            return ServiceStackHacks.Exists(_dbConnector.Db, o);
        }

        public string GetCompanyVariable(int companyId, CompanyVariableEnum variable)
        {
            // The setting is passed to GetCompanySetting as the enum's numeric value in text form,
            // not as its name.
            string number = ((int)variable).ToString();

            string value = _dbConnector.Db.SqlScalar<string>(
                "SELECT dbo.GetCompanySetting(@CompanyId, @NameOrNumber)", new { CompanyId = companyId, NameOrNumber = number });

            return value;
        }

        public string GetSystemVariable(SystemVariableEnum name)
        {
            return _dbConnector.Db.GetSysVariableCore(name);
        }

        public object GetUserSetting(string settingName, int? userId = null)
        {
            object dbvalue = _dbConnector.Db.SqlScalar<object>("SELECT TOP 1 value " +
                                                                "FROM UserSettingView " +
                                                                "WHERE UserId = @userid AND Name = @name", new { name = settingName, userid = userId });

            return dbvalue;
        }

        public WorkBookVersion GetWBVersion()
        {
            // Takes the newest row by UpdateDate.
            return 
                // Do not cache this object because Nuget packages will update the version!!!
                _dbConnector.Db.Single<WorkBookVersion>("SELECT TOP 1 * FROM wbVersion ORDER BY UpdateDate DESC");
        }
    }
}
