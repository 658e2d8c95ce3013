/*
 * Renames a job's folder and moves its storage folders to match. Post returns early, without
 * error, depending on two system variables. Otherwise it checks job access and builds the new name
 * with GetCleanedJobFolderName, which applies the configured mask and filename cleanup, then
 * checks it with ValidateFolderName. It reads the job's folder UNC list before and after patching
 * FolderExtra, and MoveJobFolders moves each folder whose path changed. If a move fails,
 * MoveJobFolders moves the already-moved folders back and throws, and Post restores the old
 * FolderExtra.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using WorkBook.Shared.ServiceModel.DTO.FolderManagement;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace WorkBook.Jobs.Module.Services;

[Authenticate]
public partial class JobService : WorkBookService
{
    [RequiredRole("3")]
    public async Task Post(JobFolderRenameRequest request)
    {
        // A StorageAccessControl value of 2 ends the request without renaming anything or raising
        // an error.
        if (GetSystemVariable<int>(SystemVariableEnum.StorageAccessControl) == 2)
        {
            return;
        }

        var changejFolderAfterJobFolderMaintenanceSetup = GetSystemVariable<int>(SystemVariableEnum.ChangeJobFolderAfterJobFolderMaintenanceSetup);
        if (changejFolderAfterJobFolderMaintenanceSetup == 1) // No change allowed
        {
            return;
        }

        // With setting value 2 the caller must opt in explicitly; a null AllowFolderChange counts
        // as not true. Any value other than 1 or 2 goes on to the rename.
        if (changejFolderAfterJobFolderMaintenanceSetup == 2 &&
            request.AllowFolderChange != true) // AllowFolderChange is not true
        {
            return;
        }
        
        // The returned value is not used; the call is made only for its check on this job.
        await Get(new JobAccessCheckRequest { Id = request.Id});

        if (string.IsNullOrWhiteSpace(request.NewFolderName))
        {
            throw new WorkBookMessageException("Please provide a new folder name");
        }

        // The mask and cleanup run before validation, so ValidateFolderName checks the exact name
        // that will be stored.
        var cleanFolderName = await GetCleanedJobFolderName(request.Id, request.NewFolderName);

        ValidateFolderName(cleanFolderName);

        // Read before the patch because the same request made after the patch yields the
        // destination paths; the two lists are paired by folder id in MoveJobFolders.
        var oldJobFolders = await RunInProcessAsync(async () => await ResolveAsync<List<GetJobFolderUncListResultDTO>?>(new GetJobFolderUncListInternalRequest { JobId = request.Id }));

        var jobVisualization = await Get(new JobRequest { Id = request.Id });
        // Kept so FolderExtra can be restored if the move fails.
        var oldJobFolderExtra = jobVisualization.FolderExtra;

        await Patch(new JobPatchRequest { Patch = CreatePatchDictionary(new JobViewVisualization { Id = request.Id, FolderExtra = cleanFolderName }) });


        var newJobFolders = await RunInProcessAsync(async () => await ResolveAsync<List<GetJobFolderUncListResultDTO>?>(new GetJobFolderUncListInternalRequest { JobId = request.Id }));

        try
        {
            await MoveJobFolders(oldJobFolders, newJobFolders);
        }
        catch (WorkBookMessageException e)
        {
            // Only these two message ids restore the previous FolderExtra and rethrow the message
            // to the caller.
            if(e.MessageId == 64244 || e.MessageId == 64245)
            {
                await Patch(new JobPatchRequest { Patch = CreatePatchDictionary(new JobViewVisualization { Id = request.Id, FolderExtra = oldJobFolderExtra }) });
                throw new WorkBookMessageException(e.Message);
            }
        }

        // Sent whenever the method gets this far, including when no folder needed moving.
        SendToChannel("DocumentsUpdated", new { UncChanged = 1, RefId = request.Id, EventData = "Update" });
    }

    /// <summary>
    /// Moves folders one at a time and records each move that succeeds. It stops at the first
    /// failure, then moves the recorded folders back from destination to source. It throws one
    /// exception whose message gathers the move error and any errors from moving folders back.
    /// </summary>
    private async Task MoveJobFolders(List<GetJobFolderUncListResultDTO>? oldJobFolders, List<GetJobFolderUncListResultDTO>? newJobFolders)
    {
        // If either list is null or empty, nothing is moved and no error is raised.
        if (oldJobFolders.IsNullOrEmpty() || newJobFolders.IsNullOrEmpty())
        {
            return;
        }

        // An inner join on JobFolderId, so a folder id that appears in only one list is ignored;
        // pairs whose UNC is unchanged are dropped.
        var folderPairsToBeMoved = oldJobFolders
            .Join(
                newJobFolders,
                oldPath => oldPath.JobFolderId,
                newPath => newPath.JobFolderId,
                (oldPath, newPath) => new { oldPath, newPath }
            )
            .Where(x => x.oldPath.UNC != x.newPath.UNC)
            .Select(x => new { SourceUNC = x.oldPath.UNC, SourceStorageProviderId = x.oldPath.StorageProviderId!.Value, DestinationUNC = x.newPath.UNC, DestinationStorageProviderId = x.newPath.StorageProviderId!.Value });

        var success = true;
        var message = (string?)null;
        var messageId = MessageEnum._NONE;

        // Holds the anonymous move records as object; the rollback reads their fields back through
        // dynamic.
        var moveOperationsSuccess = new List<object>();

        foreach (var moveOperation in folderPairsToBeMoved)
        {
            try
            {
                await RunInProcessAsync(async () =>
                {
                    await ResolveAsync<bool>(
                        new DocumentsModifyInternalRequest
                        {
                            DirectoryPath = moveOperation.SourceUNC,
                            Id = moveOperation.SourceStorageProviderId,
                            Destination = moveOperation.DestinationUNC,
                            DestinationProviderId = moveOperation.DestinationStorageProviderId,
                            SkipAccessCheck = true
                        }, "MOVE"
                    );
                    // Added only after the move call returns, so a failed move is never reversed.
                    moveOperationsSuccess.Add(moveOperation);
                });
            }
            catch (Exception e)
            {
                // A move whose source and destination are the same is treated as done. It is not
                // recorded for rollback and does not stop the loop.
                if (e is HttpError && ((HttpError)e).ErrorCode == "SourceAndDestinationIsSameException")
                {
                    continue;
                }

                success = false;
                message = GetMessage(MessageEnum.MS_64244) + Environment.NewLine + e.Message;
                messageId = MessageEnum.MS_64244;
                break;
            }
        }

        if (!success)
        {
            // Rollback moves each recorded folder in list order with source and destination
            // swapped. A failure does not stop the loop; its text is appended and the id becomes
            // MS_64245, otherwise it stays MS_64244.
            foreach (var item in moveOperationsSuccess)
            {
                try
                {
                    await RunInProcessAsync(async () =>
                    {
                        await ResolveAsync<bool>(new DocumentsModifyInternalRequest
                        {
                            DirectoryPath = (item as dynamic)!.DestinationUNC,
                            Id = (item as dynamic)!.DestinationStorageProviderId,
                            Destination = (item as dynamic)!.SourceUNC,
                            DestinationProviderId = (item as dynamic)!.SourceStorageProviderId,
                            SkipAccessCheck = true
                        }, "MOVE");
                    });
                }
                catch (Exception e)
                {
                    message += Environment.NewLine + Environment.NewLine + GetMessage(MessageEnum.MS_64245) + Environment.NewLine + e.Message;
                    messageId = MessageEnum.MS_64245;
                }
            }

            // message is non-null here because success is set to false only together with a
            // message.
            throw new WorkBookMessageException(message!, messageId);
        }
    }

    /// <summary>
    /// Method returns a job folder name based on the masking configured in system variables.
    /// </summary>
    /// <param name="jobId">The id of the job we need to get the job folder name for</param>
    /// <param name="name">An optional new name of the job. If the job is not created yet we don't have an entry in the database</param>
    private async Task<string> GetCleanedJobFolderName(int jobId, string name)
    {
        // A null or whitespace mask skips the lookup, and the given name goes straight to cleanup.
        var mask = GetSystemVariable<string>(SystemVariableEnum.JobFolderMask);

        if (!string.IsNullOrWhiteSpace(mask))
        {
            // The name passed in takes priority over the stored JobName in the projected row.
            var masterRow = OrmLiteReadExpressionsApi.From<WorkBook.Shared.ServiceModel.DTO.Job.Job>(Db)
                .Join<CustomerProject>((j, cp) => j.ProjectId == cp.Id)
                .Join<CustomerProject, Resource>((cp, res) => cp.ResourceId == res.Id)
                .Join<Department>((j, dep) => j.CompanyDepartmentId == dep.Id)
                .Where(j => j.Id == jobId)
                .Select<WorkBook.Shared.ServiceModel.DTO.Job.Job, CustomerProject, Resource, Department>((j, cp, r, dep) => new
                {
                    JobId = j.Id,
                    JobName = name ?? j.JobName,
                    ProjectName = cp.ProjectName,
                    ClientName = r.Name,
                    DepartmentName = dep.Name,
                    EndDate = j.EndDate
                });

            var jobDetails = await Db.SingleAsync<(int JobId, string JobName, string ProjectName, string ClientName, string DepartmentName, DateTime EndDate)>(masterRow);

            var year = jobDetails.EndDate.Year.ToString();

            // Example: with mask "<JobId>-<JobName>", job 1234 and name "Spring", the result is
            // "1234-Spring". <YYYY> is replaced before <YY>, so the shorter token cannot consume
            // part of the longer one; <YY> is the year's last two digits.
            name = mask.Replace("<JobId>", jobDetails.JobId.ToString())
                .Replace("<JobName>", string.IsNullOrWhiteSpace(name) ? jobDetails.JobName : name)
                .Replace("<ProjectName>", jobDetails.ProjectName)
                .Replace("<CustomerName>", jobDetails.ClientName)
                .Replace("<DepartmentName>", jobDetails.DepartmentName)
                .Replace("<YYYY>", year)
                .Replace("<YY>", year.Substring(year.Length - 2))
                .Replace("<MM>", jobDetails.EndDate.Month.ToString().PadLeft(2, '0'))
                .Replace("<DD>", jobDetails.EndDate.Day.ToString().PadLeft(2, '0'))
                ;
        }

        // remove all control characters
        name = new string(name.Where(c => !char.IsControl(c)).ToArray()).Trim(' ');

        // Falls back to "_" when the setting is null.
        var separator = GetSystemVariable<string>(SystemVariableEnum.FilenameReplaceChar) ?? "_";

        int filenameLength = GetSystemVariable<int?>(SystemVariableEnum.FilenameLength) ??
                             128;
        // Shortens the allowed length by the number of digits in the job id. Example: id 1234
        // gives ceil(3.09) = 4, so 128 becomes 124; id 1 gives log 0 and no reduction.
        filenameLength -= (int)Math.Ceiling(Math.Log10(jobId));

        // Character cleanup is done by the database function FilenameCharCleanup on the masked
        // name.
        name = await Db.ScalarAsync<string>("SELECT dbo.FilenameCharCleanup(@Name)", new { Name = name });
        // Unless the setting is 0 (default 1), the separator is prefixed. Example: "Spring"
        // becomes "_Spring", before the length cut is applied.
        var addSpacer = GetSystemVariable<int?>(SystemVariableEnum.AddSpacerToEmptyJobFolderNames) ?? 1;
        if (addSpacer != 0)
        {
            name = separator + name;
        }

        // trim name and use a default if empty
        name = name.Substring(0, Math.Min(filenameLength, name.Length));
        // A name that is empty or blank after cleanup and truncation is replaced with
        // "_Jobfolder".
        if (string.IsNullOrWhiteSpace(name))
        {
            name = "_Jobfolder";
        }

        // After truncation this can only happen when the configured FilenameLength, minus the job
        // id's digits, is above 200.
        if (name?.Length > 200)
            throw MessageException(MessageEnum.MaximumFilenameLengthExceededTryShorteningFilenamePrefixOrSuffix);

        return name;
    }

    /// <summary>
    /// Rejects slashes first with a message naming both, then checks each character from
    /// Path.GetInvalidPathChars. The first offending character found is put into the MS_64247
    /// message.
    /// </summary>
    private void ValidateFolderName(string folderName)
    {
        if (folderName.Contains('\\') || folderName.Contains('/'))
        {
            throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.MS_64247), "\\ or /"), MessageEnum.MS_64247);
        }

        foreach (var c in Path.GetInvalidPathChars())
        {
            if (folderName.Contains(c))
            {
                throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.MS_64247), c), MessageEnum.MS_64247);
            }
        }
    }
}
