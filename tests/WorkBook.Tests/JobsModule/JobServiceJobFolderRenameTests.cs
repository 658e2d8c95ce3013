/*
 * Tests that renaming job 12's folder fails when the cleaned name still holds a path separator,
 * checking the message text and that no UPDATE is issued. The answer function stands in for the
 * system variables, the version row, the message text lookup, the name cleanup and the job read.
 */
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Jobs.Module;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.JobsModule;

/// <summary>074's job folder rename (JobFolderRenameRequest, JtalteVo.12), through JobModule.</summary>
[Collection(ModuleHostCollection.Name)]
public class JobServiceJobFolderRenameTests
{
    [Fact]
    public async Task A_cleaned_name_holding_a_path_separator_is_refused_before_the_job_is_patched()
    {
        using var host = new ModuleTestHost(new JobModule());
        host.Session.ResourceTypeId = 2; // an employee
        // System variable reads are answered by the name among their parameters: FilenameLength
        // gives 128, FilenameReplaceChar an underscore, and other names 0; the cleanup returns the
        // name with its slash still in it.
        host.Connection.Answer = c =>
            c.CommandText.Contains("\"SysVariabler\"") ? RecordingConnection.Table(new[] { "VariableNavn", "Vaerdi" },
                new object[] { "any", c.Values.Values.Contains("FilenameLength") ? "128" : c.Values.Values.Contains("FilenameReplaceChar") ? "_"
                    : c.Values.Values.Contains("JobFolderMask") ? "" : "0" })
            : c.CommandText.Contains("FROM \"wbversion\"") ? RecordingConnection.Table(new[] { "BuildNo", "BuildPatch" }, new object[] { 1230456, 0 })
            : c.CommandText.Contains("GetMsgTxt") ? RecordingConnection.Table(new[] { "Text" }, new object[] { "The name may not hold {0}" })
            : c.CommandText.Contains("FilenameCharCleanup") ? RecordingConnection.Table(new[] { "Name" }, new object[] { "Offer/2026" })
            : c.CommandText.Contains("FROM \"Job\"") ? RecordingConnection.Table(new[] { "JobID", "CompId" }, new object[] { 12, 1 })
            : null;

        var e = await Assert.ThrowsAsync<WorkBookMessageException>(() =>
            host.SendAsync<object>(new JobFolderRenameRequest { Id = 12, NewFolderName = "Offer/2026" }, "POST"));

        Assert.Equal((int)MessageEnum.MS_64247, e.MessageId);
        // The message template's {0} is filled with the separators, so the text must end with the
        // backslash-or-slash wording.
        Assert.EndsWith("The name may not hold \\ or /", e.Message);
        // No UPDATE at all may run, so the refusal comes before the job is patched.
        Assert.DoesNotContain(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
    }
}
