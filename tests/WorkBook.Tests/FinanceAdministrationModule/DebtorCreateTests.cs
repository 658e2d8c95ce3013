/*
 * Tests creating a debtor through a PUT of CreateNewAccountRequest. The fake connection answers
 * the "ArpDebtorCreate" procedure by writing id 12 into its output parameter, answers count
 * queries with the Host argument, and answers account and company reads with one row each. A
 * successful create must call the debtor procedure and not the creditor one, then write the city
 * with a separate UPDATE on the new id and send a debtor updated notification. A number that is
 * already in use must stop the create before either write.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.FinanceAdministration.Module.Tests;

/// <summary>087's debtor / creditor create (DebtorService.26), run as FinanceAdministrationModule registers the service.</summary>
[Collection(ModuleHostCollection.Name)]
public class DebtorCreateTests
{
    /// <summary>
    /// This recorder is shared by Host and the asserts; xUnit creates it fresh for each test.
    /// </summary>
    private readonly Channels channels = new();

    private ModuleTestHost Host(int partnersWithTheNumber)
    {
        var host = new ModuleTestHost(new FinanceAdministrationModule());
        host.Container.Register<INotificationSinkFactory>(channels);   // where SendToChannel's notifications go
        // The COUNT branch must come before the plain "ArpAccount" read, because that read would
        // also match a count query and answer a row instead of the count.
        host.Connection.Answer = c =>
            c.CommandText == "ArpDebtorCreate" ? Created(c, 12)
            : c.CommandText.Contains("COUNT") && c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "Count" }, new object[] { partnersWithTheNumber })
            : c.CommandText.Contains("FROM \"ArpAccount\"") ? RecordingConnection.Table(new[] { "ArpAccId", "CompId", "ArpAccType", "ArpAccNo" }, new object[] { 12, 1, 1, "D100" })
            : c.CommandText.Contains("FROM \"Comp\"") || c.CommandText.Contains("FROM \"EmpComp\"") ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;
        return host;
    }

    // the procedure answers the new partner's id in its output parameter
    private static System.Data.DataTable Created(RecordingCommand c, int id)
    {
        // The value is set on the recorded command's "ArpAccId" parameter, which is where the
        // service gets the new id that the test expects as 12; returning null gives no result
        // rows.
        c.Parameters["ArpAccId"].Value = id;
        return null;
    }

    /// <summary>
    /// Each call builds a new request, so the two tests never share an object; CreateDebtor true is
    /// what routes the create to the debtor procedure.
    /// </summary>
    private static CreateNewAccountRequest Debtor() =>
        new() { CompanyId = 1, CreateDebtor = true, AccountNumber = "D100", AccountName = "Harbour Ltd", City = "Aarhus", PayTermId = 4 };

    [Fact]
    public async Task A_new_debtor_is_made_by_the_debtor_procedure_and_gets_the_address_the_procedure_does_not_take()
    {
        using var host = Host(0);

        var partner = await host.SendAsync<FinancialPartner>(Debtor(), "PUT");

        Assert.Equal(12, partner.Id);
        var procedure = Assert.Single(host.Connection.Commands, c => c.CommandText == "ArpDebtorCreate");
        // The procedure takes number, name and pay term as named parameters but not the city,
        // which is why the UPDATE below must carry "Aarhus" and id 12.
        Assert.Equal("D100", procedure.Values["ArpAccNo"]);
        Assert.Equal("Harbour Ltd", procedure.Values["ArpName"]);
        Assert.Equal(4, procedure.Values["DbPayTermId"]);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "ArpCreditorCreate");
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("Aarhus", update.Values.Values);
        Assert.Contains(12, update.Values.Values);
        Assert.Equal(12, channels.Sent.OfType<FinanceDebtorUpdatedNotification>().Single().Id);
    }

    [Fact]
    public async Task A_number_that_a_debtor_of_the_company_already_has_is_refused_before_anything_is_written()
    {
        using var host = Host(1);

        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<FinancialPartner>(Debtor(), "PUT"));

        Assert.Equal(MessageEnum.DC051, ex.MessageEnum);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText == "ArpDebtorCreate" || c.CommandText.StartsWith("UPDATE"));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<object> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(data);
    }
}
