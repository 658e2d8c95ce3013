/*
 * Checks approval role reads, profit center inserts, expense justification template create and
 * delete, and company standard text read and delete. Every test starts from Host, whose answer
 * returns a company row only to commands naming Comp but not CompText; the template test swaps in
 * its own Answer partway through. That test also registers RecordingSink as the notification
 * factory so it can prove a refused delete notifies no channel.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.ExpenseJustificationTemplate;
using WorkBook.Shared.ServiceModel.DTO.Settings.Company;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Company;
using WorkBook.Shared.ServiceModel.Requests.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.Requests.Settings.ExpenseJustificationTemplate;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.SettingsModule;

/// <summary>031's approval role, dimension (profit center), company standard text and expense justification template
/// services, run through the services as SettingsModule registers them.</summary>
[Collection(ModuleHostCollection.Name)]
public class SettingsRolesDimensionsTemplatesTests
{
    // The settings access check reads the session's company rows; every other read (company texts too) answers with no rows.
    private static ModuleTestHost Host()
    {
        var host = new ModuleTestHost(new WorkBook.Settings.Module.SettingsModule());
        // CompText also contains Comp, so it is excluded explicitly to keep the company text read
        // empty.
        host.Connection.Answer = c => c.CommandText.Contains("Comp") && !c.CommandText.Contains("\"CompText\"")
            ? RecordingConnection.Table(new[] { "Id", "CompanyId", "CompId" }, new object[] { 1, 1, 1 })
            : null;
        return host;
    }

    [Fact]
    public async Task Approval_roles_without_a_company_are_read_for_the_session_company_and_ready_role_types_only()
    {
        using var host = Host();

        // No CompanyId is given, so the session's company must appear as a parameter beside
        // approval type 14.
        await host.SendAsync<List<ApprovalRole>>(new ApprovalRolesRequest { ApprovalTypeId = 14 }, "GET");

        // The single statement names ApprovalRoleTypeReference and Ready in its text.
        var command = Assert.Single(host.Connection.Commands);
        Assert.Contains("ApprovalRoleTypeReference", command.CommandText);
        Assert.Contains("Ready", command.CommandText);
        Assert.Contains(14, command.Values.Values);
        Assert.Contains(host.Session.CompanyId, command.Values.Values);
    }

    [Fact]
    public async Task A_profit_center_is_inserted_under_its_name_and_a_name_of_250_characters_is_refused()
    {
        using var host = Host();

        // A 250-character name is refused before any INSERT.
        await Assert.ThrowsAnyAsync<System.Exception>(() =>
            host.SendAsync<ProfitCenter>(new ProfitCenterPutRequest { Name = new string('x', 250) }, "PUT"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));

        // A short name is inserted into ProfitCenter, with the name as a parameter.
        await host.SendAsync<ProfitCenter>(new ProfitCenterPutRequest { Name = "North" }, "PUT");

        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains("\"ProfitCenter\"", insert.CommandText);
        Assert.Contains("North", insert.Values.Values);
    }

    [Fact]
    public async Task An_expense_justification_template_without_a_name_is_refused_and_one_in_use_on_an_activity_is_not_deleted()
    {
        using var host = Host();
        // Registered in the container so that notifications from the services land in
        // sink.Channels.
        var sink = new RecordingSink();
        host.Container.Register<INotificationSinkFactory>(sink);

        // An empty name throws WorkBookMessageException carrying
        // ExpenseJustificationTemplateNameMandatory as its MessageId, and nothing is inserted.
        var refused = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<ExpenseEntryJustificationTemplateWithDetailsDTO>(new CreateExpenseJustificationTemplate { Name = "" }, "PUT"));
        Assert.Equal((int)MessageEnum.ExpenseJustificationTemplateNameMandatory, refused.MessageId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));

        // The template exists, and an activity uses it.
        host.Connection.Answer = c => c.CommandText.Contains("ExpenseEntryJustificationTemplate") || c.CommandText.Contains("ExpenseJustificationTemplateId")
            ? RecordingConnection.Table(new[] { "Id" }, new object[] { 7 })
            : null;
        // Template 7 is found and in use, so the delete throws
        // ExpenseJustificationTemplateCannotDeleteAsUsed; no DELETE is sent and no channel is
        // notified.
        var inUse = await Assert.ThrowsAnyAsync<WorkBookMessageException>(() =>
            host.SendAsync<GenericBoolResponse>(new DeleteExpenseJustificationTemplateRequest { Id = 7 }, "DELETE"));
        Assert.Equal((int)MessageEnum.ExpenseJustificationTemplateCannotDeleteAsUsed, inUse.MessageId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
        Assert.Empty(sink.Channels);
    }

    [Fact]
    public async Task Company_standard_texts_are_read_for_the_asked_company_under_the_standard_document_texts_header_and_a_missing_one_is_not_deleted()
    {
        using var host = Host();

        // Texts are read from wbEnum rows, with company 3 and the CompanyStandardDocumentTexts
        // header as parameters.
        await host.SendAsync<List<CompanyText>>(new CompanyStandardTextsRequest { CompanyId = 3 }, "GET");

        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"wbEnum\"", read.CommandText);
        Assert.Contains(3, read.Values.Values);
        // Compared as strings, so the header parameter matches whether it is passed as a number or
        // as text.
        Assert.Contains(((int)EnumHeaders.CompanyStandardDocumentTexts).ToString(), read.Values.Values.Select(v => v.ToString()));

        // Text 5 has no row, yet the delete returns true without sending a DELETE.
        Assert.True(await host.SendAsync<bool>(new CompanyStandardTextDeleteRequest { Id = 5 }, "DELETE"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("DELETE"));
    }

    /// <summary>Keeps the channels the services notify.</summary>
    private sealed class RecordingSink : INotificationSinkFactory, INotificationSink
    {
        public List<string> Channels { get; } = new();
        /// <summary>
        /// Returns itself for any connector, so one instance records every notification.
        /// </summary>
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        /// <summary>
        /// Keeps only the channel name and drops the other arguments.
        /// </summary>
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) =>
            Channels.Add(channel);
    }
}
