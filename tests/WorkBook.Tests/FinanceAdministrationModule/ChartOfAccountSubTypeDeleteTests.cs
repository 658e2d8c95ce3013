/*
 * Deletes chart of account sub-types through the module host. Host returns sub-type 5 of company
 * 1, plus whatever finance accounts the test passes as using it. It also sets every write to
 * report one affected row. An unused sub-type is deleted by its id. A sub-type that accounts use
 * is refused with SubTypeNotEmpty and no DELETE runs.
 */
using System.Collections.Generic;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.Logic.FinanceAccount.SubType;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account.ChartOfAccountSubTypeRequests;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's chart of account sub-types (ChartOfAccountSubTypeService with 086's FinanceAccountSubTypeService over 018's
/// repositories), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class ChartOfAccountSubTypeDeleteTests
{
    // Sub-type 5 of company 1 (an operating account sub-type, 19); accounts: the finance accounts that use it.
    private static ModuleTestHost Host(params object[][] accounts)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        // The registered sink accepts notifications and discards them, so the service can send
        // without the test recording anything.
        host.Container.Register<INotificationSinkFactory>(new Channels());
        host.Connection.Answer = c =>
            c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"FinanceAccountSubType\"")
                ? RecordingConnection.Table(new[] { "Id", "CompanyId", "Name", "IsPredefined", "ParentAccountType", "LCID" }, new object[] { 5, 1, "Rent", false, 19, 1033 })
            : c.CommandText.Contains("FROM \"FinAccount\"") ? RecordingConnection.Table(new[] { "AccId", "CompId", "AccNo" }, accounts)
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Used by accounts" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        // Each write command reports one affected row.
        host.Connection.RowsAffected = 1;
        return host;
    }

    [Fact]
    public async Task An_unused_sub_type_is_deleted_by_its_id()
    {
        using var host = Host();

        var deleted = await host.SendAsync<GenericBoolResponse>(new ChartOfAccountSubTypeDeleteRequest { Id = 5 }, "DELETE");

        // The response Value is true once the sub-type's DELETE has run.
        Assert.True(deleted.Value);
        var delete = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE FROM \"FinanceAccountSubType\""));
        Assert.Contains(5, delete.Values.Values);
    }

    [Fact]
    public async Task A_sub_type_that_accounts_use_is_refused_and_nothing_is_deleted()
    {
        // Two accounts of company 1, ids 40 and 41, use the sub-type.
        using var host = Host(new object[] { 40, 1, "1000" }, new object[] { 41, 1, "2000" });

        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<GenericBoolResponse>(new ChartOfAccountSubTypeDeleteRequest { Id = 5 }, "DELETE"));

        // The refusal's MessageId is the SubTypeNotEmpty error value cast to int.
        Assert.Equal((int)FinanceAccountSubTypeDeleteError.SubTypeNotEmpty, refused.MessageId);

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
