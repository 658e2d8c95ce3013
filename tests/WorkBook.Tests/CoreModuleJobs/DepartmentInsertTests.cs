/*
 * Checks the department insert through a shared Host helper. The RessSelAfd insert returns id 12,
 * and the read-back returns department 12 named Sales. Any Comp query finds a row unless it
 * carries 77, so responsible 77 falls outside the company while responsible 5 is inside it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleJobs;

/// <summary>061's department insert (PUT /core/department), run through CoreService as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class DepartmentInsertTests
{
    /// <summary>
    /// Builds a fresh host for each test, with the discard sink and the canned answers.
    /// </summary>
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new CoreModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("INSERT INTO \"RessSelAfd\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 12 })
            : c.CommandText.Contains("FROM \"RessSelAfd\"") ? RecordingConnection.Table(new[] { "AfdID", "SelID", "AfdNavn" }, new object[] { 12, 1, "Sales" })
            : c.CommandText.Contains("Comp") && !c.Values.Values.Contains(77) ? RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId", "EmpId" }, new object[] { 1, 1, 1, 1 })   // the company, the settings access, the user's and the responsible's company rows
            : null;
        return host;
    }

    [Fact]
    public async Task A_department_is_inserted_and_read_back()
    {
        using var host = Host();

        // Responsible 5 finds a company row, so the insert goes ahead and the read-back supplies
        // id 12.
        var department = await host.SendAsync<Department>(new Department { CompanyId = 1, Name = "Sales", ResponsibleId = 5 }, "PUT");

        Assert.Equal(12, department.Id);
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT INTO \"RessSelAfd\""));
        // The department name is stored in the AfdNavn column.
        Assert.Equal("Sales", insert.Values["AfdNavn"]);
    }

    [Fact]
    public async Task A_responsible_outside_the_company_is_refused()
    {
        using var host = Host();

        // The company query for responsible 77 returns nothing, so the request is refused before
        // any INSERT.
        await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<Department>(new Department { CompanyId = 1, Name = "Sales", ResponsibleId = 77 }, "PUT"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }

    /// <summary>
    /// Discarding notification sink for the department insert.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
