/*
 * Reads one employee setting as a string by calling the scalar SQL function GetEmpSLSetting, with
 * the employee id and setting name bound as parameters. Callers pass the text to
 * NotificationMailer.IsSettingEnabled, so anything other than "true" counts as off.
 */
using ServiceStack.OrmLite;
using System;
using System.Data;
using System.Threading.Tasks;

namespace WorkBook.Utility.NotificationMailers
{
    internal class EmployeeSettingsQuerier
    {
        private readonly IDbConnection dbConnection;

        internal EmployeeSettingsQuerier(IDbConnection dbConnection)
        {
            this.dbConnection = dbConnection ?? throw new ArgumentNullException(nameof(dbConnection));
        }

        /// <summary>
        /// A null name raises ArgumentNullException and an empty or whitespace name raises
        /// ArgumentException, both before any database call.
        /// </summary>
        internal async Task<string> GetEmployeeSettingAsync(int employeeId, string settingName)
        {
            if (settingName == null)
                throw new ArgumentNullException(nameof(settingName));
            if (string.IsNullOrWhiteSpace(settingName))
                throw new ArgumentException($"'{nameof(settingName)}' cannot be null or whitespace.", nameof(settingName));

            var param = new
            {
                EmpId = employeeId,
                SettingName = settingName
            };
            return await dbConnection.ScalarAsync<string>("SELECT [dbo].[GetEmpSLSetting](@EmpId, @SettingName)", param).ConfigureAwait(false);
        }
    }
}
