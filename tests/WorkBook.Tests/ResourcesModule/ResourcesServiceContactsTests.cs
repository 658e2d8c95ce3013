/*
 * Checks which resources may be used as pipeline share resources, by sending two requests on one
 * host for the same Ress row with its type changed between them. The Answer lambda captures the
 * local typeId, so reassigning it changes the row that the next query returns. Type 2 passes and
 * is read with an upper bound on UserAcountType. Type 10 is refused with a message exception.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.ResourcesModule;

/// <summary>Pipeline share resources, partners and contacts (ResourcesService.v3) through ResourcesService as ResourcseModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class ResourcesServiceContactsTests
{
    [Fact]
    public async Task An_employee_below_administrator_shares_pipelines_without_being_a_lead_source_while_others_must_be_one()
    {
        using var host = ResourcesServiceTests.NewHost(out _);
        var typeId = (short)2;
        host.Connection.Answer = cmd => cmd.CommandText.Contains("FROM \"Ress\"")
            ? RecordingConnection.Table(new[] { "RessId", "RessTypeID", "RessAktiv", "UserAcountType" }, new object[] { 9, typeId, true, 3 }) : null;

        var employee = await host.SendAsync<Resource>(new PipelineShareResourceRequest { Id = 9 }, "GET");
        Assert.Equal(9, employee.Id);
        // The SQL that reads the employee bounds UserAcountType from above, which is the "below
        // administrator" rule in the test name.
        Assert.Contains("\"UserAcountType\" < ", host.Connection.Sql.First(sql => sql.Contains("FROM \"Ress\"")));

        // Only the type changes; id, active flag and account type stay the same. The refusal
        // therefore comes from the type alone.
        typeId = 10;
        var refused = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<Resource>(new PipelineShareResourceRequest { Id = 9 }, "GET"));
        // The message carries the numeric value of ResourceNotPipelineSource, so the test matches
        // that number as text.
        Assert.Contains(((int)MessageEnum.ResourceNotPipelineSource).ToString(), refused.Message);
    }
}
