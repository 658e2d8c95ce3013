/*
 * Parks one payment proposal line through the module together with the core module, which answers
 * the hold reason lookup. The served settle row 8 belongs to proposal 5 and points at transaction
 * 12. The test expects the transaction to be put on hold with the info text, and the settle line
 * to be updated with the FIN_CRPAYTRANSACTIONPARKED message and a text built from the reason and
 * the user name. It also expects a notification whose recorded entry contains CreditorPaymentLine.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's parking of one payment proposal line (CreditorService.PaymentProposal, moved from .4), as FinanceAdministrationModule
/// registers the service, with the core module answering the hold reason lookup.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentLineParkTests
{
    [Fact]
    public async Task The_line_transaction_is_held_with_the_reason_and_info_and_the_line_leaves_its_payment_with_the_parked_warning()
    {
        var channels = new Channels();
        // CoreModule is hosted beside the finance module so the hold reason in OnHold can be
        // resolved.
        using var host = new ModuleTestHost(new FinanceAdministrationModule(), new CoreModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        // The message template has three placeholders. wbEnum answers value 3 as "Dispute", Ress
        // answers user 1 as "Anna", and Comp and EmpComp queries answer a row for company 1.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"ArpPaySettle\"") ? RecordingConnection.Table(new[] { "ArpPaySettleId", "ArpPayId", "ArpTransId", "CompId" }, new object[] { 8, 5, 12, 1 })
            : c.CommandText.Contains("FROM \"ArpPayHdr\"") ? RecordingConnection.Table(new[] { "ArpPayId", "CompId", "JournNo" }, new object[] { 5, 1, 0 })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Txt" }, new object[] { "Parked: {0} by {1}{2}" })
            : c.CommandText.Contains("FROM \"Ress\"") ? RecordingConnection.Table(new[] { "RessId", "RessNavn" }, new object[] { 1, "Anna" })
            : c.CommandText.Contains("FROM \"wbEnum\"") ? RecordingConnection.Table(new[] { "EnumId", "EnumHdrId", "EnumVal", "EnumDesc" }, new object[] { 40, 14, 3, "Dispute" })
            : c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("FROM \"ArpTrans\"") ? RecordingConnection.Table(new[] { "ArpTransId", "CompId", "RefType", "RefId" }, new object[] { 12, 1, 0, 77 })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        var done = await host.SendAsync<bool>(new FinancialPartnerPaymentLinesParkPaymentDetailRequest
        {
            CompanyId = 1, FinancialPartnerProposalId = 5, FinancialPartnerSettleId = 8, OnHold = 3, Info = "awaiting goods"
        });

        Assert.True(done);
        var hold = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ArpTrans\""));
        // The transaction id 12 may appear either in the SQL text or among the values, so both are
        // searched together.
        Assert.Contains("12", hold.CommandText + string.Join(",", hold.Values.Values));
        Assert.Contains("awaiting goods", hold.Values.Values);
        var line = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE \"ArpPaySettle\""));
        Assert.Contains((int)WorkBook.Shared.Constants.MessageEnum.FIN_CRPAYTRANSACTIONPARKED, line.Values.Values);
        // The stored text must equal "Parked: Dispute by Anna" exactly, so the third placeholder
        // comes out empty here.
        Assert.Contains("Parked: Dispute by Anna", line.Values.Values);
        Assert.Contains(channels.Sent, s => s.Contains("CreditorPaymentLine"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<string> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Records the channel together with the type name of the payload. The assertion above
        /// matches on the name CreditorPaymentLine, which may come from either part.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(channel + ":" + data?.GetType().Name);
    }
}
