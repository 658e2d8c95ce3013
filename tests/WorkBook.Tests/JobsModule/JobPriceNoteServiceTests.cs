/*
 * Checks two things about price note templates: they are read in one query filtered by text type
 * and ordered by sort index, then headline. It also checks that an employee without the right to
 * save job templates is refused when adding one, after the right is looked up and before anything
 * is inserted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job price note service, through JobModule, on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobPriceNoteServiceTests
{
    [Fact]
    public async Task Price_note_templates_come_ordered_by_sort_index_then_headline()
    {
        using var host = new ModuleTestHost(new JobModule());
        // The rows arrive unordered, so the order checked below has to come from the service and
        // not from the connection.
        host.Connection.Answer = c => RecordingConnection.Table(new[] { "ID", "TxtTypeID", "TxtHeadline", "TxtDescription", "SortIndex" },
            new object[] { 3, 1, "Terms", "t", 2 }, new object[] { 1, 1, "Delivery", "d", 2 }, new object[] { 2, 1, "Intro", "i", 1 });

        var templates = await host.SendAsync<IEnumerable<TemplateNotes>>(new JobPriceNoteTemplatesRequest(), "GET");

        // Ids 2 and 1 share neither sort index: id 2 has index 1 and comes first. Ids 1 and 3
        // share index 2, and "Delivery" sorts before "Terms", so the order is 2, 1, 3.
        Assert.Equal(new[] { 2, 1, 3 }, templates.Select(x => x.Id));
        // The templates must be read in exactly one command, and that command filters on
        // TxtTypeID.
        Assert.Contains("TxtTypeID", Assert.Single(host.Connection.Commands).CommandText);
    }

    [Fact]
    public async Task An_employee_not_allowed_to_save_job_templates_cannot_add_a_template()
    {
        using var host = new ModuleTestHost(new JobModule());
        // With Employee as the only role, adding depends on the employee's own right to save job
        // templates.
        host.Session.Roles = new List<string> { "Employee" };

        await Assert.ThrowsAnyAsync<System.Exception>(() =>
            host.SendAsync<TemplateNotes>(new TemplateNotes { Headline = "Terms" }, "PUT"));

        // The right is read from the Emp table, and the refusal comes before any INSERT.
        Assert.Contains(host.Connection.Commands, c => c.CommandText.Contains("\"Emp\""));
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
    }
}
