/*
 * Checks when WhereAboutTimeChecks requires times on where-abouts, and that the OAuth2 settings
 * Validator runs its rules in order up to the first failure. The checks are built from small
 * doubles. Config answers only the company's where-about time option, and Session gives a fixed
 * user id. Bus answers the employee query with a chosen time-tracking flag and records the
 * employee id it was asked for.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Settings.Logic.Oauth2;
using WorkBook.Settings.Logic.WhereAbout;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;
using Xunit;

namespace WorkBook.Tests.SettingsLogic;

public class WhereAboutTimeChecksTests
{
    [Fact]
    public async Task Time_on_where_abouts_follows_the_company_setting_and_then_the_employee()
    {
        // 1: never, 2: always, 3: when the employee tracks time.
        Assert.Null(await Checks(1, timeTracking: true).IsTimeRequired(10, 7));
        // With the company set to 2, time is required even for an employee who does not track
        // time.
        Assert.True(await Checks(2, timeTracking: false).IsTimeRequired(10, 7));
        Assert.True(await Checks(3, timeTracking: true).IsTimeRequired(10, 7));
        // Where time is not required, the result is null rather than false.
        Assert.Null(await Checks(3, timeTracking: false).IsTimeRequired(10, 7));
        // A null first argument gives null, even under setting 2.
        Assert.Null(await Checks(2, timeTracking: true).IsTimeRequired(null, 7));
        // disregardIsTimeRequired gives null whatever the company setting is.
        Assert.Null(await Checks(2, timeTracking: true).IsTimeRequired(10, 7, disregardIsTimeRequired: true));

        // Without an employee id the signed-in user's own setting is read.
        var bus = new Bus(true);
        await new WhereAboutTimeChecks(new Config(3), new Session(42), bus).IsTimeRequired(10, null);
        // With a null employee id, the session's user id, 42, is the one sent in the employee
        // query.
        Assert.Equal(42, bus.AskedEmployeeId);
    }

    [Fact]
    public void Oauth2_settings_validator_stops_at_the_first_failing_rule()
    {
        var ran = new List<int>();
        // A Validator with no rules passes.
        Assert.True(new Validator().Validate());
        Assert.False(new Validator()
            .AddRule(() => { ran.Add(1); return true; })
            .AddRule(() => { ran.Add(2); return false; })
            .AddRule(() => { ran.Add(3); return true; })
            .Validate());
        // Rule 3 never runs, because Validate stops at rule 2, the first rule that returns false.
        Assert.Equal(new[] { 1, 2 }, ran);
    }

    private static WhereAboutTimeChecks Checks(int companySetting, bool timeTracking) =>
        new WhereAboutTimeChecks(new Config(companySetting), new Session(1), new Bus(timeTracking));

    private sealed class Config(int whereaboutWithTime) : IConfigurationFromDbGetter
    {
        public TResult GetSystemVariable<TResult>(SystemVariableEnum name) => default;
        public T GetCompanyVariable<T>(int companyId, CompanyVariableEnum variable) =>
            variable == CompanyVariableEnum.WhereaboutWithTimeOption ? (T)(object)whereaboutWithTime : default;
        public T GetUserSetting<T>(string SettingName, int? UserId = null) => default;
        public Version GetWBVersion() => new Version(1, 0);
        public bool EnumValueCheck(WBEnumsEnum id, int value) => true;
    }

    private sealed class Session(int userId) : IUserSessionProvider
    {
        public WorkBookUserSession UserSession { get; } = new WorkBookUserSession { UserId = userId };
    }

    private sealed class Bus(bool timeTracking) : ICqrsRequestBus
    {
        public int? AskedEmployeeId;
        public Task<TOutput> Send<TOutput>(IRequest<TOutput> query)
        {
            // Every request is cast to GetEmployeeQuery, so the test throws InvalidCastException
            // if the checks send any other request.
            var employeeQuery = (GetEmployeeQuery)(object)query;
            AskedEmployeeId = employeeQuery.EmployeeId;
            // The result echoes the asked employee id together with the time-tracking flag this
            // Bus was made with.
            return Task.FromResult((TOutput)(object)new GetEmployeeQueryResult(employeeQuery.EmployeeId, timeTracking));
        }
    }
}
