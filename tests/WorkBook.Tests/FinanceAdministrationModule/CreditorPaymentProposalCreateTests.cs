/*
 * Checks the PUT that creates a creditor payment proposal. Host wires a recording connection and a
 * notification sink into a module host. The payment mode row it answers can belong to another
 * company or be inactive, and the create procedure answers the new id through an output parameter.
 * The procedure must run only after the payment mode passes both checks, and a notification must
 * carry the new id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's creditor payment proposal create (CreditorService.36), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class CreditorPaymentProposalCreateTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so Sent holds only that test's
    /// notifications.
    /// </summary>
    private readonly Channels channels = new();

    /// <summary>
    /// paymentModeCompany sets the payment mode row's CompId, which is compared with the request's
    /// company 1; active sets the row's IsActive flag.
    /// </summary>
    private ModuleTestHost Host(int paymentModeCompany, bool active = true)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Connection.Answer = c =>
            c.CommandText == "ArpCrPayCreate" ? Created(c, 31)
            : c.CommandText.Contains("FROM \"PayModeCrComp\"") ? RecordingConnection.Table(new[] { "RecId", "PayModeId", "CompId", "IsActive" }, new object[] { 5, 7, paymentModeCompany, active })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    // the procedure answers the new proposal's id in its output parameter
    private static System.Data.DataTable Created(RecordingCommand c, int id)
    {
        // Setting the output parameter is what gives the service id 31; returning null means the
        // procedure yields no rows.
        c.Parameters["ArpPayId"].Value = id;
        return null;
    }

    private static FinancialPartnerPayableHeaderCreateRequest Proposal() =>
        new() { CompanyId = 1, PaymentModeId = 7, CurrencyId = 3, PaymentGroupId = 2 };

    [Fact]
    public async Task A_proposal_is_made_by_the_create_procedure_with_the_requested_payment_mode_and_answers_its_id()
    {
        using var host = Host(paymentModeCompany: 1);

        var id = await host.SendAsync<int>(Proposal(), "PUT");

        Assert.Equal(31, id);
        // The request fields must reach the procedure unchanged: payment mode 7, currency 3 and
        // payment group 2.
        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "ArpCrPayCreate");
        Assert.Equal(7, procedure.Values["PaymentModeId"]);
        Assert.Equal(3, procedure.Values["CurrencyId"]);
        Assert.Equal(2, procedure.Values["PaymentGroupId"]);
        Assert.Equal(31, channels.Sent.OfType<CreditorPaymentNotification>().Single().Id);
    }

    [Fact]
    public async Task A_payment_mode_of_another_company_or_a_locked_one_is_refused_before_the_procedure_runs()
    {
        // CompId 2 differs from the request's company 1, and the test expects this as a server
        // error rather than a user message.
        using (var host = Host(paymentModeCompany: 2))
        {
            await Assert.ThrowsAsync<WorkBookServerException>(() => host.SendAsync<int>(Proposal(), "PUT"));
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "ArpCrPayCreate");
        }

        using (var host = Host(paymentModeCompany: 1, active: false))
        {
            // The same company with IsActive false gives the PaymentModeIsLocked message.
            var locked = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<int>(Proposal(), "PUT"));
            Assert.Equal(MessageEnum.PaymentModeIsLocked, locked.MessageEnum);
            Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "ArpCrPayCreate");
        }
    }

    /// <summary>
    /// Acts as both factory and sink, keeping each notification's data object so its type and Id
    /// can be checked.
    /// </summary>
    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<object> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(data);
    }
}
