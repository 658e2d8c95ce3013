/*
 * Exercises forecast creation over a scripted connection that answers each command by its SQL
 * text. Inserts into ProfitForecast return id 12 and inserts into ProfitForecastData return id 90,
 * while other writes return nothing. Reads supply company 1, a finance year starting January 2026,
 * the method's two roles and its account range 1000 to 1999. For copies they also supply source
 * forecast 8 with one row and one detail. A plugin registers two stub services for calls the
 * create path makes outside this module, and a silent sink absorbs notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GrossProfitForecast;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's forecast create (ProfitForecastService.37 with the copy step of .17), run as FinanceAdministrationModule
/// registers the service, with services answering the jobs module's dirty-job update and the resource read of the title;
/// method 3 has one manager and one user review role, company 1's finance year starts January 2026, the new forecast gets id 12.</summary>
[Collection(ModuleHostCollection.Name)]
public class ProfitForecastCreateTests
{
    [Fact]
    public async Task A_forecast_is_created_with_the_methods_roles_and_account_ranges_and_its_title()
    {
        using var host = Host(userRoleReview: true);

        var id = await host.SendAsync<int>(Request(), "PUT");

        Assert.Equal(12, id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"ProfitForecast\""));
        // The request starts on 15 March 2026. At least one inserted date must still be 1 January
        // 2026, the start the FinYear read returns.
        Assert.Equal(new DateTime(2026, 1, 1), insert.Values.Values.OfType<DateTime>().First(d => d.Day == 1 && d.Month == 1));
        Assert.Contains(host.Connection.Sql, s => s.StartsWith("INSERT INTO \"ProfitForecastResponsibleRole\""));
        Assert.Contains(host.Connection.Sql, s => s.StartsWith("INSERT INTO \"ProfitForecastFinanceAccount\""));
        var title = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ProfitForecast\"") && c.CommandText.Contains("\"Title\""));
        // The title is written by a later update, once id 12 is known. It must begin "12 - Q1
        // Plan", built from the id, the generic title and the title. It must end with "@AB",
        // matching the initials "ab" that the stub resource service returns.
        Assert.Contains(title.Values.Values, v => v is string s && s.StartsWith("12 - Q1 Plan") && s.EndsWith("@AB"));
    }

    [Fact]
    public async Task A_copy_takes_the_rows_of_the_forecast_copied_from()
    {
        using var host = Host(userRoleReview: true);

        var request = Request();
        // Copying from forecast 8 relies on the ProfitForecast branch of the script. A read whose
        // text mentions 8 but not 12 gets row 8, so the source forecast and the new one are told
        // apart.
        request.CopyProfitForecastId = 8;
        await host.SendAsync<int>(request, "PUT");

        var row = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"ProfitForecastData\""));
        // The single copied row must be bound to the new forecast id 12, not to the source's id.
        Assert.Contains(row.Values.Values, v => v is int i && i == 12);
        Assert.Contains(host.Connection.Sql, s => s.StartsWith("INSERT INTO \"ProfitForecastDataDtl\""));
    }

    [Fact]
    public async Task An_actual_only_forecast_starts_at_the_start_of_the_chosen_finance_year()
    {
        using var host = Host(userRoleReview: true);
        // The shared script is kept and wrapped, so only the FinYear read changes and every other
        // command is answered as before.
        var answer = host.Connection.Answer;
        // Finance year 4 of company 1 runs from January to December 2026.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"FinYear\"")
            ? RecordingConnection.Table(new[] { "FinYearId", "CompId", "StartDate", "EndDate" }, new object[] { 4, 1, new DateTime(2026, 1, 1), new DateTime(2026, 12, 31) })
            : answer(c);

        var request = Request();
        request.OnlyActual = true;
        request.OnlyActualFinanceYearId = 4;
        await host.SendAsync<int>(request, "PUT");

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"ProfitForecast\""));
        // With OnlyActual set, the requested 15 March start gives way to the 1 January start of
        // finance year 4.
        Assert.Equal(new DateTime(2026, 1, 1), insert.Values["StartDate"]);
        Assert.Equal(12, insert.Values["Months"]);
    }

    [Fact]
    public async Task A_method_without_a_user_review_role_creates_nothing()
    {
        using var host = Host(userRoleReview: false);

        // Here the second method role has no review access, so the method has no user review role
        // and creation throws.
        await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<int>(Request(), "PUT"));

        // No insert of any kind may run, so the role check must come before the forecast insert.
        Assert.DoesNotContain(host.Connection.Sql, s => s.StartsWith("INSERT"));
    }

    /// <summary>
    /// The request uses method 3, company 1 and currency 1, for 12 months from 15 March 2026. The
    /// mid-month start lets the tests see it replaced by a finance-year start.
    /// </summary>
    private static ProfitForecastCreateRequest Request() => new()
    {
        Title = "Plan", GenericTitle = "Q1", MethodId = 3, StartDate = new DateTime(2026, 3, 15), Months = 12, Companies = new HashSet<int> { 1 }, CurrencyId = 1,
    };

    /// <summary>
    /// userRoleReview sets ReviewAccess on the method's second role (reference type 2, role 6). The
    /// first role (reference type 1, role 5) always has review access.
    /// </summary>
    private static ModuleTestHost Host(bool userRoleReview)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule(), new OtherModulesPlugin());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // Writes are matched first. The two id-returning inserts give 12 and 90, and every other
        // INSERT or UPDATE gets null before any read branch is tried.
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT INTO \"ProfitForecast\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 12 })
            : c.CommandText.StartsWith("INSERT INTO \"ProfitForecastData\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 90 })
            : c.CommandText.StartsWith("INSERT") || c.CommandText.StartsWith("UPDATE") ? null
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : c.CommandText.Contains("FROM \"FinYear\"") ? RecordingConnection.Table(new[] { "StartDate" }, new object[] { new DateTime(2026, 1, 1) })
            : c.CommandText.Contains("FROM \"ProfitForecastMethodResponsibleRole\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForecastMethodId", "ReferenceTypeId", "RoleId", "ReviewAccess", "PublishViewAccess" },
                new object[] { 1, 3, 1, 5, true, false }, new object[] { 2, 3, 2, 6, userRoleReview, true })
            : c.CommandText.Contains("FROM \"ProfitForecastMethodFinanceAccount\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForecastMethodId", "CompanyId", "FromAccountId", "ToAccountId" }, new object[] { 1, 3, 1, 1000, 1999 })
            : c.CommandText.Contains("FROM \"ProfitForecastMethod\"") ? RecordingConnection.Table(new[] { "ProfitForecastMethodId", "ProfitForecastMethodName" }, new object[] { 3, "Standard" })
            : c.CommandText.Contains("FROM \"ProfitForecastDataDtl\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForecastDataId", "MonthDate", "Amount", "ManualEdited" }, new object[] { 70, 60, new DateTime(2026, 3, 1), 100m, true })
            : c.CommandText.Contains("FROM \"ProfitForecastData\"") ? RecordingConnection.Table(new[] { "Id", "ProfitForeCastId", "ReferenceTypeId", "JobId", "ReviewStatus" }, new object[] { 60, 8, 1, 30, 1 })
            : c.CommandText.Contains("FROM \"ProfitForecast\"") ? RecordingConnection.Table(new[] { "ProfitForecastId", "ProfitForecastMethodId", "Title", "Companies", "ApprovalStatus", "StartDate", "Months", "CreateDate" },
                new object[] { c.CommandText.Contains("8") && !c.CommandText.Contains("12") ? 8 : 12, 3, "Plan", "1", 10, new DateTime(2026, 3, 15), 12, new DateTime(2026, 3, 1) })
            : null;
        return host;
    }

    /// <summary>
    /// Puts the two stub services on the host, so requests the create path sends to them are
    /// answered in process.
    /// </summary>
    private sealed class OtherModulesPlugin : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService(typeof(DirtyJobsService));
            appHost.RegisterService(typeof(ResourceService));
        }
    }

    public sealed class DirtyJobsService : Service
    {
        /// <summary>
        /// Echoes Force back as the result of the dirty-job update.
        /// </summary>
        public bool Post(WorkBook.Shared.ServiceModel.Requests.Job.UpdateDirtyJobs request) => request.Force;
    }

    public sealed class ResourceService : Service
    {
        public Resource Get(ResourceRequest request) => new() { Id = request.Id, Initials = "ab" };
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Drops every notification, because these tests only need a sink to exist.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
