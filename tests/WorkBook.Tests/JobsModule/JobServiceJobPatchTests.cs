/*
 * Sends job patches through the module host with application settings built from an empty
 * NameValueCollection, then reads the UPDATE and JobLog commands recorded. The first test answers
 * a job row with start and end dates and a found wbEnum row, so a rename goes through. The second
 * answers a non-billable job and a system variable that forbids the change, so the patch is
 * refused before anything is written.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job patch (Patch(JobPatchRequest), JtalteVo.19), through JobModule on a recording connection.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobPatchTests
{
    [Fact]
    public async Task The_job_is_saved_and_its_schedule_logged()
    {
        using var host = new ModuleTestHost(new JobModule());
        // Registered so the service has application settings to read; the empty collection
        // supplies no keys.
        host.Container.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "StartDate", "EndDate" },
                new object[] { 12, new DateTime(2026, 1, 5), new DateTime(2026, 3, 31) })
            : c.CommandText.Contains("\"wbEnum\"") ? RecordingConnection.Table(new[] { "Found" }, new object[] { 1 })
            : null;

        await host.SendAsync<Job>(new JobPatchRequest { Patch = new Dictionary<string, string> { ["Id"] = "12", ["JobName"] = "Renamed" } }, "PATCH");

        var update = host.Connection.Commands.Single(c => c.CommandText.StartsWith("UPDATE \"Job\""));
        // The Patch key JobName is written to the column JobNavn, and the new name is a bound
        // value.
        Assert.Contains("\"JobNavn\"", update.CommandText);
        Assert.Contains("Renamed", update.Values.Values);
        var log = host.Connection.Commands.Single(c => c.CommandText.StartsWith("INSERT INTO \"JobLog\""));
        // The log row carries the job's schedule from the returned job row: the start and end
        // dates in year-month-day form, joined by " - ".
        Assert.Contains("2026-01-05 - 2026-03-31", log.Values.Values);
    }

    [Fact]
    public async Task A_billable_change_is_refused_while_the_system_variable_does_not_allow_it()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Container.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));
        // Billable is false on the job and AllowChangeOfBillableOnJob is answered with "0".
        // Turning Billable to true must therefore fail with the message text GetMsgTxt returns.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "Billable" }, new object[] { 12, false })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("\"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" }, new object[] { "AllowChangeOfBillableOnJob", "0" })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "Billable may not change" })
            : null;

        var e = await Assert.ThrowsAsync<WorkBookMessageException>(() => host.SendAsync<Job>(new JobPatchRequest
        {
            Patch = new Dictionary<string, string> { ["Id"] = "12", ["Billable"] = "true" }
        }, "PATCH"));

        // The message id is compared as the int value of NotAllowedToModifyBillableOnJob, and no
        // UPDATE of any kind may have been issued.
        Assert.Equal((int)MessageEnum.NotAllowedToModifyBillableOnJob, e.MessageId);
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
