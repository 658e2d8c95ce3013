/*
 * Tests creating a price quote through the job module. The procedure that creates the quote is
 * answered by setting its output parameter to the new id 9. The Host helper registers the job
 * access answer ahead of the module, swaps in a sink that records notification payloads, and makes
 * the session an employee. The tests cover three cases: a quote created in the language of the
 * customer's company permission, a refusal when no language can be found, and a refusal for a user
 * of another resource type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Communication;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's price quote create (PUT of JobPriceAddRequest), through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceAddTests
{
    private sealed class JobAccessPlugin : IPlugin
    {
        public void Register(IAppHost appHost) => appHost.RegisterService(typeof(JobPriceServiceTests.JobAccessAnswer));
    }

    private sealed class Channels : INotificationSinkFactory, INotificationSink
    {
        public List<object> Sent { get; } = new();
        public INotificationSink CreateNotificationSink(IDbConnector dbConnector) => this;
        public void IngestNotification(string channel, List<int> userIds, object data, int senderUserId, int workBookSessionId, string communicationId, string sender, string container) => Sent.Add(data);
    }

    /// <summary>
    /// Channels is returned through out so a test can inspect the notification payloads that were
    /// sent.
    /// </summary>
    private static ModuleTestHost Host(out Channels channels)
    {
        var host = new ModuleTestHost(new JobAccessPlugin(), new JobModule());
        channels = new Channels();
        host.Container.Register<INotificationSinkFactory>(channels);
        host.Session.ResourceTypeId = 2; // an employee
        return host;
    }

    /// <summary>The procedure's answer: the new quote's id in its output parameter.</summary>
    private static System.Data.DataTable Created(RecordingCommand create)
    {
        // Parameters is a non-generic collection, so each item is cast to DbParameter; every
        // output parameter gets 9, the id later read back as the quote's Id.
        foreach (System.Data.Common.DbParameter p in create.Parameters)
            if (p.Direction == System.Data.ParameterDirection.Output) p.Value = 9;
        // No result table: the answer travels only through the output parameter.
        return null;
    }

    [Fact]
    public async Task A_quote_is_created_by_the_procedure_in_the_language_of_the_customers_company_permission()
    {
        using var host = Host(out var channels);
        // The create procedure gets its id, the company permission join and the activated
        // languages both give LCID 1030, and the company setting read answers "1".
        host.Connection.Answer = c =>
            c.CommandText.Contains("JobPriceCreateNew") ? Created(c)
            : c.CommandText.Contains("JOIN \"CustComp\"") ? RecordingConnection.Table(new[] { "LCID" }, new object[] { 1030 })
            : c.CommandText.Contains("FROM \"LanguageActivated\"") ? RecordingConnection.Table(new[] { "LCID" }, new object[] { 1030 })
            : c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat", "VATAndTaxMethod" }, new object[] { 9, 12, 10, 2 })
            : c.CommandText.Contains("GetCompanySetting") ? RecordingConnection.Table(new[] { "Value" }, new object[] { "1" })   // the company's default VAT and tax method
            : null;

        var quote = await host.SendAsync<JobPrice>(new JobPriceAddRequest { JobId = 12, Title = "Offer", VATAndTaxMethod = 2 }, "PUT");

        Assert.Equal(9, quote.Id);
        var create = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobPriceCreateNew"));
        // The procedure is called with job 12, the permission's LCID, the request's title and
        // logged-in user id 1.
        Assert.Equal((12, 1030, "Offer", 1), ((int)create.Values["JobId"], (int)create.Values["LCID"], (string)create.Values["Title"], (int)create.Values["LoggedInUserId"]));
        // [^1] takes the last payload, so notifications sent earlier in the create do not matter.
        var created = Assert.IsType<PriceQuoteUpdateNotification>(channels.Sent[^1]);
        Assert.Equal((9, 12), (created.Id, created.JobId));
    }

    [Fact]
    public async Task A_quote_is_refused_when_neither_a_company_permission_nor_a_guest_language_gives_the_customers_language()
    {
        using var host = Host(out _);
        // Every query returns null, so neither the company permission nor the guest customer
        // lookup yields a language.
        host.Connection.Answer = _ => null;

        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<JobPrice>(new JobPriceAddRequest { JobId = 12 }, "PUT"));

        // The customer table is read as the fallback before the refusal.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("FROM \"Cust\""));   // the guest fallback was asked
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobPriceCreateNew"));
    }

    [Fact]
    public async Task A_user_who_is_not_a_resource_may_not_create_a_quote()
    {
        using var host = Host(out _);
        // A resource type other than the 2 that Host sets.
        host.Session.ResourceTypeId = 4;
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"LanguageActivated\"") ? RecordingConnection.Table(new[] { "LCID" }, new object[] { 1030 })
            : c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId" }, new object[] { 9, 12 })
            : c.CommandText.Contains("GetCompanySetting") ? RecordingConnection.Table(new[] { "Value" }, new object[] { "1" })
            : null;

        // The LCID is given in the request and the languages resolve, so only the user's resource
        // type can cause this refusal.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<JobPrice>(new JobPriceAddRequest { JobId = 12, LCID = 1030 }, "PUT"));

        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobPriceCreateNew"));
    }
}
