/*
 * Checks that saving quote 9 as a template named "Standard" is refused unless the Emp query finds
 * the employee's right. Once allowed, the save goes through the JobTemplateListUpdate procedure.
 * The allowed flag is captured by the answer lambda and switched between the two requests.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's saving of a price quote as a job template (PUT of JobPriceNewTemplatesRequest), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceTemplateTests
{
    private sealed class JobAccessPlugin : ServiceStack.IPlugin
    {
        public void Register(ServiceStack.IAppHost appHost) => appHost.RegisterService(typeof(PurchaseOrderServiceTests.PurchaseOrderJobAccessAnswer));
    }

    [Fact]
    public async Task A_quote_is_saved_as_a_price_quote_template_only_by_an_employee_allowed_to_save_templates()
    {
        using var host = new ModuleTestHost(new JobAccessPlugin(), new JobModule());
        var allowed = false;
        // The quote row, price 9 on job 12 with status 10, is always returned. The Emp query
        // returns a row only while allowed is true.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobPrice\"") ? RecordingConnection.Table(new[] { "PriceId", "JobId", "Stat" }, new object[] { 9, 12, 10 })
            : c.CommandText.Contains("FROM \"Emp\"") && allowed ? RecordingConnection.Table(new[] { "Id" }, new object[] { 1 })
            : null;

        // While the right is not found, the save throws and the procedure is never called.
        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<bool>(new JobPriceNewTemplatesRequest { Id = 9, TemplateName = "Standard" }, "PUT"));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.Contains("JobTemplateListUpdate"));

        allowed = true;
        Assert.True(await host.SendAsync<bool>(new JobPriceNewTemplatesRequest { Id = 9, TemplateName = "Standard" }, "PUT"));

        // Exactly one call across both requests: the allowed one. It passes template type 2, quote
        // 9 as RefId and the given name.
        var save = Assert.Single(host.Connection.Commands, c => c.CommandText.Contains("JobTemplateListUpdate"));
        Assert.Equal((2, 9, "Standard"), ((int)save.Values["TemplateType"]!, (int)save.Values["RefId"]!, (string)save.Values["NewTemplateName"]!));
    }
}
