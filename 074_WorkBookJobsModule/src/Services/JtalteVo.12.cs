using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.Jobs.Logic;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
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
public partial class JtalteVo : WorkBookService
{
    private readonly IJobFolderConverter _jobFolderConverter;
    private readonly IJtaltevoLogic _jtalteVoLogic;

    [RequiredRole("3")]
    public async Task Post(JobFolderRenameRequest request)
    {
        // With storage access control set to 2, the rename does nothing and returns silently,
        // without any error.
        if (GetSystemVariable<int>(SystemVariableEnum.StorageAccessControl) == 2)
        {
            return;
        }

        var changejFolderAfterJobFolderMaintenanceSetup = GetSystemVariable<int>(SystemVariableEnum.ChangeJobFolderAfterJobFolderMaintenanceSetup);
        if (changejFolderAfterJobFolderMaintenanceSetup == 1) // No change allowed
        {
            return;
        }

        // Setting 2 allows a change only when the caller explicitly confirms it. A null
        // AllowFolderChange counts as not confirmed.
        if (changejFolderAfterJobFolderMaintenanceSetup == 2 &&
            request.AllowFolderChange != true) // AllowFolderChange is not true
        {
            return;
        }
        
        await Get(new JobAccessCheckRequest { Id = request.Id});

        if (string.IsNullOrWhiteSpace(request.NewFolderName))
        {
            throw new WorkBookMessageException("Please provide a new folder name");
        }

        // The name is cleaned first and validated second, so validation sees the value that will
        // actually be stored.
        var cleanFolderName = await GetCleanedJobFolderName(request.Id, request.NewFolderName);

        ValidateFolderName(cleanFolderName);

        // The UNC list must be read before the patch below. Once FolderExtra changes, the same
        // request resolves the new paths, and the old ones can no longer be rebuilt.
        var oldJobFolders = await RunInProcessAsync(async () => await ResolveAsync<List<GetJobFolderUncListResultDTO>?>(new GetJobFolderUncListInternalRequest { JobId = request.Id }));

        var jobVisualization = await Get(new JobRequest { Id = request.Id });
        var oldJobFolderExtra = jobVisualization.FolderExtra;

        await Patch(new JobPatchRequest { Patch = CreatePatchDictionary(new JobViewVisualization { Id = request.Id, FolderExtra = cleanFolderName }) });


        // Both lists come from the same request with the same JobId, so they differ only by the
        // patched FolderExtra. MoveJobFolders pairs their entries by JobFolderId.
        var newJobFolders = await RunInProcessAsync(async () => await ResolveAsync<List<GetJobFolderUncListResultDTO>?>(new GetJobFolderUncListInternalRequest { JobId = request.Id }));

        // Moving runs only after FolderExtra has been patched, so the old and new UNC lists
        // differ. If either move step fails with message 64244 or 64245, FolderExtra is patched
        // back to its old value and the error is thrown again. Any other WorkBookMessageException
        // is swallowed, and the rename stands.
        try
        {
            await MoveJobFolders(oldJobFolders, newJobFolders);
        }
        catch (WorkBookMessageException e)
        {
            // 64244 means a move failed and the earlier moves were rolled back. 64245 means the
            // rollback failed as well. Only these two lead to restoring FolderExtra.
            if(e.MessageId == 64244 || e.MessageId == 64245)
            {
                await Patch(new JobPatchRequest { Patch = CreatePatchDictionary(new JobViewVisualization { Id = request.Id, FolderExtra = oldJobFolderExtra }) });
                throw new WorkBookMessageException(e.Message);
            }
        }

        SendToChannel("DocumentsUpdated", new { UncChanged = 1, RefId = request.Id, EventData = "Update" });
    }

    [RequiredRole("2")]
    public async Task<bool> Post(JobDimensionUpdateRequest request)
    {
        // Check access to the selected company
        if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<Company>().Where(x => x.Id == request.CompanyId && x.Active == true)))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.MS_65854), MessageEnum.MS_65854);
        }

        await CheckAccessToFinance(request.CompanyId, true);

        // Check whether list is blank
        if (request.JobStatus.Count() <= 0)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.MS_66280), MessageEnum.MS_66280);
        }

        // Check user has assess to customer checked
        if (request.CustomerId != null)
        {
            await ResolveAsync<Resource>(new ResourceRequest { Id = request.CustomerId.Value });

            if (!await ServiceStackHacks.ExistsAsync(Db, Db.From<Resource>().Where(x => x.Id == request.CustomerId && x.TypeId == 3)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MS_62114), MessageEnum.MS_62114);
            }
        }

        // Check from date or to date inconsistance.
        if ((request.EndDateFrom != null && request.EndDateTo != null) &&
            request.EndDateFrom > request.EndDateTo)
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.MS_63841), MessageEnum.MS_63841);
        }

        if (request.JobId != null)
        {
            // Check that the user has access to the job
            if (!await ResolveAsync<bool>(new JobAccessCheckRequest { Id = request.JobId.Value }))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MS_66345).Replace("¤T1¤", $"{request.JobId}"), MessageEnum.MS_66345);
            }

            // Check that the job has one of the chosen statuses - select the job for this
            var job = await Db.SingleByIdAsync<Shared.ServiceModel.DTO.Job.Job>(request.JobId);
            // A job id that no longer exists passes this check. The stored procedure then filters
            // by that id.
            if (job != null && !request.JobStatus.Contains(job.StatusId))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.MS_66281), MessageEnum.MS_66281);
            }
        }

        // Check that whether the selected dimension is used
        if (request.DimensionNumber != null)
        {
            await CheckDimensionNumber(request.DimensionNumber.Value);

            JobDimensionUpdateCheck(request.DimensionNumber.Value);
        }

        // Check that whether the selected filter dimension is used
        if (request.FilterDimensionNumber != null)
        {
            await CheckDimensionNumber(request.FilterDimensionNumber);

            JobDimensionUpdateCheck(request.FilterDimensionNumber);
        }

        // Check dimension detail id
        if (request.DimensionDetailId != null)
        {
            // Each detail id is checked against the dimension it belongs to, so the matching
            // dimension number is required alongside it.
            if (request.DimensionNumber == null)
            {
                throw new WorkBookServerException("If DimensionDetailId is provided, you must also provide DimensionNumber");
            }

            await CheckDimensionValue(request.CompanyId, request.DimensionNumber.Value, request.DimensionDetailId);
        }

        // Check filter dimension detail Id
        if (request.FilterDimensionDetailId != null)
        {
            if (request.FilterDimensionNumber == null)
            {
                throw new WorkBookServerException("If FilterDimensionDetailId is provided, you must also provide FilterDimensionNumber");
            }

            await CheckDimensionValue(request.CompanyId, request.FilterDimensionNumber.Value, request.FilterDimensionDetailId);
        }

        // Check Dimension restrict detail ID
        if (request.DimensionRestrictDetailId != null)
        {
            if (request.DimensionNumber == null)
            {
                throw new WorkBookServerException("If DimensionRestrictDetailId is provided, you must also provide DimensionNumber");
            }

            await CheckDimensionValue(request.CompanyId, request.DimensionNumber.Value, request.DimensionRestrictDetailId);
        }


        // Status ids 0 to 5 map to the separate flags below. Any other value in JobStatus is
        // ignored here, even though it passed the non-empty check.
        using var cmd = Db.SqlProc("JobDimensionUpdateMulti", new
        {
            UserId = UserSession.UserId,
            request.CompanyId,
            request.CustomerId,
            request.JobId,
            EndDateFrom = request.EndDateFrom?.Date,
            EndDateTo = request.EndDateTo?.Date,

            JobStatusFilterNew = request.JobStatus.Contains(0),
            JobStatusFilterOngoing = request.JobStatus.Contains(1),
            JobStatusFilterExecuted = request.JobStatus.Contains(2),
            JobStatusFilterFinished = request.JobStatus.Contains(3),
            JobStatusFilterCancelled = request.JobStatus.Contains(4),
            JobStatusFilterTransferred = request.JobStatus.Contains(5),
            request.DimensionNumber,
            request.DimensionDetailId,
            request.DimensionRestrictDetailId,

            request.OverwriteExistingDimensionValue,
            request.RemoveExistingDimensionValueIfNotDefault,
            request.FilterDimensionNumber,
            request.FilterDimensionDetailId
        });
        // The timeout is in seconds, as with ADO.NET, because the bulk update can run across many
        // jobs.
        cmd.CommandTimeout = 3600000;
        await cmd.ExecuteNonQueryAsync();

        return true;
    }

    private async Task MoveJobFolders(List<GetJobFolderUncListResultDTO>? oldJobFolders, List<GetJobFolderUncListResultDTO>? newJobFolders)
    {
        if (oldJobFolders.IsNullOrEmpty() || newJobFolders.IsNullOrEmpty())
        {
            return;
        }

        // This is an inner join on JobFolderId, so folders present in only one list are never
        // moved. A pair whose UNC did not change is dropped. For example, folder 7 going from
        // \\srv\A\Job1 to \\srv\A\Job1-x is moved, while folder 8 with an unchanged path is left
        // alone.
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

        // This records the moves that completed, so a later failure can reverse exactly those
        // moves and no others.
        var moveOperationsSuccess = new List<object>();

        foreach (var moveOperation in folderPairsToBeMoved)
        {
            try
            {
                await RunInProcessAsync(async () =>
                {
                    await ResolveAsync<IActionResult>(
                        new DocumentsStorageMoveJobFoldersInternalRequest
                        {
                            SourceUNC = moveOperation.SourceUNC,
                            SourceStorageProviderId = moveOperation.SourceStorageProviderId,
                            DestinationUNC = moveOperation.DestinationUNC,
                            DestinationStorageProviderId = moveOperation.DestinationStorageProviderId
                        }
                    );
                    moveOperationsSuccess.Add(moveOperation);
                });
            }
            catch (Exception e)
            {
                // A move whose source and destination resolve to the same place counts as a no-op.
                // It is skipped and not recorded, so it is never reversed.
                if (e is HttpError && ((HttpError)e).ErrorCode == "SourceAndDestinationIsSameException")
                {
                    continue;
                }

                success = false;
                message = GetMessage(MessageEnum.MS_64244) + Environment.NewLine + e.Message;
                messageId = MessageEnum.MS_64244;
                // The first real failure stops further moves. Only the moves recorded so far are
                // rolled back.
                break;
            }
        }

        if (!success)
        {
            // Each rollback moves destination back to source. A failed rollback does not stop the
            // loop: its error is appended, and the final message id becomes 64245 so the caller
            // can tell that the rollback was incomplete.
            foreach (var item in moveOperationsSuccess)
            {
                try
                {
                    await RunInProcessAsync(async () =>
                    {
                        await ResolveAsync<IActionResult>(new DocumentsStorageMoveJobFoldersInternalRequest
                        {
                            SourceUNC = (item as dynamic)!.DestinationUNC,
                            SourceStorageProviderId = (item as dynamic)!.DestinationStorageProviderId,
                            DestinationUNC = (item as dynamic)!.SourceUNC,
                            DestinationStorageProviderId = (item as dynamic)!.SourceStorageProviderId
                        });
                    });
                }
                catch (Exception e)
                {
                    message += Environment.NewLine + Environment.NewLine + GetMessage(MessageEnum.MS_64245) + Environment.NewLine + e.Message;
                    messageId = MessageEnum.MS_64245;
                }
            }

            throw new WorkBookMessageException(message!, messageId);
        }
    }

    private void ValidateFolderName(string folderName)
    {
        // Separators are rejected explicitly, because the name becomes one path segment.
        // Path.GetInvalidPathChars does not include them.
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
