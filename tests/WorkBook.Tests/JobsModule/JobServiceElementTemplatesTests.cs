/*
 * Checks reading and inserting price templates through an in-process module host and a recording
 * connection that logs each command. The first test answers any command that mentions the template
 * table with one row. It sends GET requests and checks the row's mapping, and it checks that
 * element type 4 fails without issuing a further command. The second test drives OrmLite directly
 * against the recording connection to see which columns the insert writes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job element templates (GET /job/templates/{Type}), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceElementTemplatesTests
{
    [Fact]
    public async Task Price_templates_are_read_through_the_quotes_and_an_unknown_element_type_is_refused()
    {
        using var host = new ModuleTestHost(new JobModule());
        // Every other command gets null, so only the template read returns a row; its RecId 3 and
        // PicID 9 should come back as Id and ReferenceId.
        host.Connection.Answer = c => c.CommandText.Contains("PicListTemplate")
            ? RecordingConnection.Table(new[] { "RecId", "PicID", "PicType", "Name" }, new object[] { 3, 9, 2, "Standard" }) : null;

        var templates = await host.SendAsync<List<Template>>(new JobElementTemplatesRequest { Type = 2 }, "GET");

        Assert.Equal((3, 9), (templates.Single().Id, templates.Single().ReferenceId));
        var read = Assert.Single(host.Connection.Commands);
        Assert.Contains("\"JobPrice\"", read.CommandText);
        // The read must target the JobPrice table and pass type 2 among its parameter values.
        Assert.Contains(2, read.Values.Values);

        await Assert.ThrowsAnyAsync<System.Exception>(() => host.SendAsync<List<Template>>(new JobElementTemplatesRequest { Type = 4 }, "GET"));
        // The command count stays at one, so type 4 is refused before any SQL is sent.
        Assert.Single(host.Connection.Commands);
    }

    [Fact]
    public void A_template_is_inserted_with_the_element_type_it_is_given()
    {
        var db = new RecordingConnection();
        // ConnectionFilter hands OrmLite the recording connection in place of a real one, with
        // AutoDisposeConnection off, so its Commands can be inspected after the insert.
        using var orm = new OrmLiteConnectionFactory("Data Source=recording", SqlServer2016Dialect.Provider, false)
            { AutoDisposeConnection = false, ConnectionFilter = _ => db }.OpenDbConnection();

        orm.Insert(new Template { ReferenceId = 9, Type = (int)WorkBook.Shared.Constants.TemplateTypeEnum.PriceQuote, Name = "Standard" });

        var insert = Assert.Single(db.Commands);
        Assert.Contains("\"PicType\"", insert.CommandText);
        // PriceQuote cast to int is expected to be 2, written under the PicType column.
        Assert.Equal(2, insert.Values["PicType"]);
    }
}
