/*
 * Tests of updating a forecast row's viewers and of checking responsibles, each run in a host
 * built by Host. Host registers a plugin whose JobAccessService grants access only to employee 7
 * on job 30, and a Channels sink that discards notifications. The answer function gives row 9 two
 * existing responsible-employee entries, 5 and 6. The referenceTypeId argument sets row 9's
 * reference type, which decides whether changing its viewers is allowed. Tests check the recorded
 * INSERT and DELETE commands, or the ids returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's forecast row viewers and responsible validation (ProfitForecastService.11), run as FinanceAdministrationModule
/// registers the service, with a jobs service answering the job access of an employee (employee 7 has access to job 30, no one
/// else); row 9 of forecast 4 is on job 30, with responsible 5 and viewer 6.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastViewersTests
{
    [Fact]
    public async Task Viewers_with_job_access_are_added_and_those_not_asked_for_are_removed()
    {
        using var host = Host(referenceTypeId: 1);

        // Employee 7 passes the job-access check on job 30 and is inserted; employee 8 fails it
        // and is left out without an exception. The existing entries that were not asked for lead
        // to exactly one DELETE.
        await host.SendAsync<List<ProfitForecastDataResponsibleEmployee>>(new ProfitForecastDataUpdateResourcesRequest { Id = 9, ResourceIds = new List<int> { 7, 8 } }, "POST");

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"ProfitForecastDataResponsibleEmployee\""));
        Assert.Contains(insert.Values.Values, v => v is int i && i == 7);
        Assert.DoesNotContain(insert.Values.Values, v => v is int i && i == 8);
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        Assert.Contains("ProfitForecastDataResponsibleEmployee", delete.CommandText);
    }

    [Fact]
    public async Task A_row_of_another_reference_type_is_refused_before_any_write()
    {
        // Reference type 4 is refused, and the test expects this to happen before any INSERT or
        // DELETE.
        using var host = Host(referenceTypeId: 4);

        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<List<ProfitForecastDataResponsibleEmployee>>(new ProfitForecastDataUpdateResourcesRequest { Id = 9, ResourceIds = new List<int> { 7 } }, "POST"));

        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("INSERT") || s.StartsWith("DELETE"));
    }

    [Fact]
    public async Task Responsibles_without_access_to_their_job_are_answered()
    {
        using var host = Host(referenceTypeId: 1);

        // Pair 30/7 passes JobAccessService. Pair 31/8 fails it, so only reference 31 is returned.
        var invalid = await host.SendAsync<List<int>>(new ProfitForecastInvalidResponsibleRequest
        {
            Combination = new List<NRFReferenceResponsibleCombination>
            {
                new() { Type = ProfitForecastType.NotJustified, ReferenceId = 30, NRFResponsibleResourceId = 7 },
                new() { Type = ProfitForecastType.NotJustified, ReferenceId = 31, NRFResponsibleResourceId = 8 },
            },
        }, "GET");

        Assert.Equal(new[] { 31 }, invalid);
    }

    private static ModuleTestHost Host(int referenceTypeId)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule(), new JobsPlugin());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // INSERT and DELETE are checked first so that a write naming a table never gets that
        // table's rows. The branch for SELECT "Id" on ProfitForecastData must come before the
        // general ProfitForecastData branch: it returns columns with no rows, while the general
        // branch returns row 9.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT") || c.CommandText.StartsWith("DELETE") ? null
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"ProfitForecastDataResponsibleEmployee\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForecastDataId", "EnumValue", "EmployeeId", "ReviewAccess", "PublishViewAccess" },
                new object[] { 21, 9, 30, 5, true, true }, new object[] { 22, 9, 30, 6, false, true })
            : c.CommandText.Contains("FROM \"ProfitForecastDataDimension\"") ? RecordingConnection.Table(new[] { "DimDtlId" }, new object[] { 3 })
            : c.CommandText.Contains("FROM \"ProfitForecastData\"") && c.CommandText.StartsWith("SELECT \"Id\"\n") ? RecordingConnection.Table(new[] { "Id" })
            : c.CommandText.Contains("FROM \"ProfitForecastData\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForeCastId", "ReferenceTypeId", "ReferenceId", "JobId" }, new object[] { 9, 4, referenceTypeId, 30, 30 })
            : c.CommandText.Contains("FROM \"ProfitForecast\"") ? RecordingConnection.Table(new[] { "ProfitForecastId", "Companies", "ApprovalStatus", "StartDate", "Months" }, new object[] { 4, "1", 10, new DateTime(2026, 3, 1), 3 })
            : null;
        return host;
    }

    private sealed class JobsPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobAccessService));
    }

    public sealed class JobAccessService : Service
    {
        /// <summary>
        /// True only when the job is 30 and the resource is 7; every other pair is denied.
        /// </summary>
        public bool Get(JobAccessCheckRequest request) => request.Id == 30 && request.ResourceId == 7;
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Notifications are accepted and dropped, because these tests check only SQL.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
