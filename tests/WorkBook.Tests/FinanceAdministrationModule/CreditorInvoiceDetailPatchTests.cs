using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's Patch(VendorInvoiceDetailPatchRequest) (CreditorInvoiceService.4) over the internal line patch
/// (CreditorInvoiceService.19), as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorInvoiceDetailPatchTests
{
    private static ModuleTestHost Host(int lineType)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule(), new WorkBook.Core.Module.CoreModule());
        host.Container.Register<INotificationSinkFactory>(new Channels());
        // The line branch comes first, so any query with FROM VendInvDtl gets the line row even if
        // it is an EXISTS check. Other EXISTS checks are true only when they touch EmpComp or
        // wbEnum.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"VendInvDtl\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "LineType", "AId", "Comment" }, new object[] { 5, 1, "V1", lineType, 8, "old" })
            : c.CommandText.StartsWith("SELECT CASE WHEN EXISTS") ? RecordingConnection.Table(new[] { "x" }, new object[] { c.CommandText.Contains("\"EmpComp\"") || c.CommandText.Contains("wbEnum") ? 1 : 0 })
            : c.CommandText.Contains("FROM \"VendInv\"") ? RecordingConnection.Table(new[] { "RecId", "CompId", "VouchNo", "VendId", "CurrencyId", "VouchStat", "VouchType" }, new object[] { 1, 1, "V1", 4, 1, 10, 1 })
            : c.CommandText.Contains("FROM \"Comp\"") ? RecordingConnection.Table(new[] { "CompID", "SalesTaxMethodID", "IsActive" }, new object[] { 1, 3, true })
            : c.CommandText.Contains("FROM \"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "any", "0" })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "x" }, new object[] { "Not on this line: ¤T1¤" })
            : null;
        return host;
    }

    /// <summary>
    /// The patch is a dictionary of field names to text. Id 5 names the line the host returns, and
    /// Comment is the only field changed.
    /// </summary>
    private static VendorInvoiceDetailPatchRequest CommentPatch() =>
        new() { Patch = new Dictionary<string, string> { { "Id", "5" }, { "Comment", "new text" } } };

    [Fact]
    public async Task A_comment_change_on_a_project_line_is_written_without_recalculating_the_header()
    {
        using var host = Host(lineType: (int)CreditorInvoiceDetailLineType.WithProjectEntry);

        await host.SendAsync<CreditorInvoiceDetail>(CommentPatch(), "PATCH");

        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("UPDATE \"VendInvDtl\""));
        Assert.Contains("new text", update.Values.Values);
        // This is an exact text match: the header recalculation would show up as a command whose
        // whole text is the procedure name.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "VendInvDtlUpdateHdr");
    }

    [Fact]
    public async Task A_VAT_line_takes_no_comment_change()
    {
        using var host = Host(lineType: (int)CreditorInvoiceDetailLineType.VatLine);

        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<CreditorInvoiceDetail>(CommentPatch(), "PATCH"));

        Assert.Equal((int)MessageEnum.YouCanNotChangeTheFollowingOnATypeLine, refused.MessageId);
        // Not even the line UPDATE is recorded, so the line-type check runs before anything is
        // written.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("UPDATE"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Notifications sent during the patch have a sink registered for them, but their content
        /// is not checked.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) { }
    }
}
