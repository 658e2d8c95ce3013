/*
 * Tests adding folders 3 and 5 to job 12; only setup 3 is answered with a storage provider, so
 * only it should be added, as the job's primary folder, through a single insert into JobFolder.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's folder add of a job (JobFolderAddRequest), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobFolderAddTests
{
    [Fact]
    public async Task The_first_folder_of_a_job_is_its_primary_one_and_a_setup_without_storage_provider_is_skipped()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        // The setup read gets a row only when 3 is among its parameters; setup 5 gets null and is
        // skipped.
        host.Connection.Answer = c =>
            c.CommandText.Contains("FROM \"JobFolderSetup\"") && c.Values.Values.Contains(3) ? RecordingConnection.Table(new[] { "Id", "StorageProviderId" }, new object[] { 3, 4 })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "CompId" }, new object[] { 12, 1 })
            : null;

        var added = await host.SendAsync<List<JobFolder>>(new JobFolderAddRequest { Id = 12, FolderIds = new List<int> { 3, 5 } }, "PUT");

        // The result holds folder 3 only, marked primary as the job's first folder.
        Assert.Equal((3, 12, true), (added.Single().JobFolderId, added.Single().JobId, added.Single().Primary));
        var insert = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("INSERT"));
        Assert.Contains("\"JobFolder\"", insert.CommandText);
        Assert.Contains(12, insert.Values.Values);
    }
}
