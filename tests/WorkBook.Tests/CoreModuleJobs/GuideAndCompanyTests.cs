/*
 * Drives guide and company requests through a host built from CoreModule, whose connection answers
 * each command by matching table names in its SQL text and exposes the commands it received. Each
 * test sets the session or the stubbed rows, sends one request, then checks both the returned DTOs
 * and the SQL and bound values. The assertions therefore pin down how the services filter and
 * order, not only what they return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's guides and companies, run through GuideService and CompanyService as CoreModule registers them.</summary>
[Collection(ModuleHostCollection.Name)]
public class GuideAndCompanyTests
{
    [Fact]
    public async Task A_guide_is_listed_for_a_role_only_through_a_group_open_to_that_role()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // Guide 4 sits only in group 2, which has no role row, while guide 6 sits in group 3, open
        // to role 7. So of the two guides the stub returns, only 6 may come back for role 7, even
        // though the request's Id is 4.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Guide\"") ? RecordingConnection.Table(new[] { "Id", "Title" }, new object[] { 4, "Start" }, new object[] { 6, "Invoices" })
            : c.CommandText.Contains("FROM \"GuideGroupGuide\"") ? RecordingConnection.Table(new[] { "Id", "GuideGroupId", "GuideId" }, new object[] { 1, 2, 4 }, new object[] { 2, 3, 6 })
            : c.CommandText.Contains("FROM \"GuideGroupApplicationAccessRole\"") ? RecordingConnection.Table(new[] { "Id", "GuideGroupId", "ApplicationAccessRoleId" }, new object[] { 8, 3, 7 })
            : null;

        var guides = await host.SendAsync<List<Guide>>(new GuidesRequest { Id = 4, ApplicationAccessRoleId = 7 }, "GET");

        Assert.Equal(6, Assert.Single(guides).Id);
        // The role filter must reach the database as a bound parameter of the group-role query.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"GuideGroupApplicationAccessRole\"") && c.Values.Values.Contains(7));
    }

    [Fact]
    public async Task Only_an_administrator_account_may_write_a_guide()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // The test treats account type 2 as a non-administrator, so the PUT must fail with Access
        // Denied before any INSERT is issued.
        host.Session.UserAccountType = 2;

        var error = await Assert.ThrowsAnyAsync<Exception>(() => host.SendAsync<Guide>(new Guide { Title = "Start" }, "PUT"));

        Assert.Contains("Access Denied", error.Message);
        Assert.DoesNotContain(host.Connection.Sql, sql => sql.Contains("INSERT"));
    }

    [Fact]
    public async Task Operating_companies_are_filtered_by_their_type_and_sorted_by_name()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // The stub returns Nord before Alfa, so the expected Alfa, Nord result shows the service
        // sorts by name rather than keeping the database order.
        host.Connection.Answer = c => c.CommandText.Contains("FROM \"Comp\"")
            ? RecordingConnection.Table(new[] { "CompID", "CompName" }, new object[] { 1, "Nord" }, new object[] { 2, "Alfa" })
            : null;

        var companies = await host.SendAsync<IEnumerable<Company>>(new CompaniesRequest { ShowOnlyOperatingCompanies = true }, "GET");

        Assert.Equal(new[] { "Alfa", "Nord" }, companies.Select(x => x.Name));
        var query = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"CompanyType\"", query.CommandText);
        // The operating-company filter is expected as CompanyType bound to 1 in the one query
        // issued.
        Assert.Contains(1, query.Values.Values);
    }
}
