/*
 * Manages percentage shares of resources on a pipeline: reading, inserting, patching, deleting and
 * evening them out. Every write first calls CheckEditAllowed, which refuses a pipeline that cannot
 * be resolved or is in a blocked stage. Inserts and patches also call CheckValidShareResource,
 * which rejects a second share for the same resource on one pipeline. After a write, a message
 * with the share id, the pipeline id and the operation name is sent to a channel. Evening out
 * rescales every share of a pipeline in one transaction by calling Patch once per share, so each
 * share goes through the same checks.
 */
using System.Linq.Expressions;
using ServiceStack.Model;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Pipeline;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Pipeline;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Pipelines.Module.Services;

[Authenticate]
public class PipelineShareService : WorkBookService
{
    /// <summary>
    /// Returns null when no share has this id.
    /// </summary>
    public async Task<PipelineShare?> Get(PipelineShareRequest request)
    {
        return await Db.SingleByIdAsync<PipelineShare>(request.Id);
    }

    public async Task<List<PipelineShare>> Get(PipelineSharesRequest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        var query = Db.From<PipelineShare>().Where(x => x.PipelineId == request.PipelineId);

        return await Db.SelectAsync(query);
    }

    public async Task<PipelineShare?> Put(PipelineShareNewRequest request)
    {
        if (request == null)
            throw new ArgumentNullException(nameof(request));

        await CheckEditAllowed(request.PipelineId);

        await CheckValidShareResource(request.ResourceId,request.PipelineId);

        // Both bounds are inclusive, so 0 and 100 are accepted.
        if (request.SharePercent < 0 || request.SharePercent > 100)
            throw MessageException(MessageEnum.OrganizationDataOutput_PipelineXText_SectionContentMources);

        // Passing true makes the insert return the generated id, which is used for the channel
        // message and the re-read below.
        var id = await Db.InsertAsync(new PipelineShare
        {
            PipelineId = request.PipelineId,
            ResourceId = request.ResourceId,
            SharePercent = request.SharePercent,
            Comment = request.Comment,
            UpdateResourceId = UserSession.UserId,
            UpdateDate = DateTime.UtcNow
        }, true);

        SendToChannel(nameof(PipelineShare), new { id, request.PipelineId, Operation = "Insert" });

        return await Db.SingleByIdAsync<PipelineShare>(id);
    }

    public async Task<PipelineShare?> Post(PipelineShare request)
    {
        // Turns the full object into a patch dictionary, so a full update goes through the same
        // checks and change detection as a patch.
        return await Patch(new PipelineSharePatchRequest { Patch = CreatePatchDictionary(request) });
    }

    public async Task<PipelineShare?> Patch(PipelineSharePatchRequest request)
    {
        const int MaxPercentage = 100;

        var po = await this.PatchObject<PipelineShare>(_userSessionProvider, request.Patch);

        await CheckEditAllowed(po.Current.PipelineId);

        // Passes the share's own id so that the row being patched does not count as a duplicate of
        // itself.
        await CheckValidShareResource(po.Current.ResourceId, po.Current.PipelineId, po.Current.Id);

        po.CheckForAllowedChanges(x => new { x.Comment, x.ResourceId, x.SharePercent });

        if (po.Current.SharePercent is < 0 or > MaxPercentage)
            throw MessageException(MessageEnum.OrganizationDataOutput_PipelineXText_SectionContentMources);

        // An unchanged patch skips the write, the update stamps and the channel message, and
        // returns the current values.
        if (po.GetChangedFields().Count > 0)
        {
            po.Current.UpdateResourceId = UserSession.UserId;
            po.Current.UpdateDate = DateTime.UtcNow;

            await po.Execute();

            SendToChannel(nameof(PipelineShare), new { po.Current.Id, po.Current.PipelineId, Operation = "Update" });
        }

        return po.Current;
    }

    public async Task<bool> Delete(PipelineShareDeleteRequest request)
    {
        var pipelineShare = await Get(new PipelineShareRequest { Id = request.Id });
        // A missing share counts as already deleted and returns true without the edit check.
        if (pipelineShare == null) return true;

        await CheckEditAllowed(pipelineShare.PipelineId);

        await Db.DeleteByIdAsync<PipelineShare>(request.Id);
        SendToChannel(nameof(PipelineShare), new { request.Id, pipelineShare.PipelineId, Operation = "Delete" });

        return true;
    }

    public async Task<List<PipelineShare>?> Put(PipelineShareEvenOutRequest request)
    {
        return await Post(request);
    }

    public async Task<List<PipelineShare>?> Post(PipelineShareEvenOutRequest request)
    {
        await CheckEditAllowed(request.PipelineId);

        var shares = await Get(new PipelineSharesRequest { PipelineId = request.PipelineId });

        // Evening out needs at least one existing share.
        if (shares.Count == 0)
            throw MessageException(MessageEnum.OrganizationDataOutput_PipelineShare_EvenOutExisting);

        var sum = shares.Sum(x => x.SharePercent);

        // When all shares are zero the loop is skipped, which avoids dividing by zero, and the
        // shares come back unchanged.
        if (sum != 0)
        {
            await CreateTransactionAsync(async () =>
            {
                foreach (var p in shares)
                {
                    // Scales each share so that the total becomes 100. For example, shares of 20
                    // and 30 give a sum of 50, so the factor 100 / 50 = 2 turns them into 40 and
                    // 60.
                    p.SharePercent = (100 / sum) * p.SharePercent;

                    var rData = new Dictionary<string, string>
                    {
                        { "Id", $"{p.Id}" },
                        { nameof(p.SharePercent), $"{p.SharePercent}" }
                    };

                    // Only the id and the new percentage are patched, so each share gets its own
                    // update stamp and its own "Update" channel message.
                    await Patch(new PipelineSharePatchRequest { Patch = rData });
                }
            });
        }

        return await Get(new PipelineSharesRequest { PipelineId = request.PipelineId });
    }

    private async Task CheckEditAllowed(int pipelineId)
    {
        // A null result is treated as having no access to the pipeline.
        var p = await ResolveAsync<PipelineVisualization?>(new PipelineRequest { Id = pipelineId });

        if (p == null)
            throw MessageException(MessageEnum.Session_Resource_No_Access);

        // Shares cannot be changed once the pipeline is in this stage.
        if (p.PipelineStage == PipelineStageEnum.DatenabgleichNAJ_abgeschlossen_2)
            throw MessageException(MessageEnum.OrganizationDataOutput_PipelineShare_InvalidStage);
    }

    private async Task CheckValidShareResource(int resourceId, int pipelineId, int? id = null)
    {
        var checkResourceExists = await ResolveAsync<Resource>(new PipelineShareResourceRequest { Id = resourceId });

        var q = Db.From<PipelineShare>().Where(x => x.PipelineId == pipelineId && x.ResourceId == resourceId);
        
        // Leaves out the share being patched when looking for duplicates.
        if (id.HasValue)
            q.Where(x => x.Id != id);
        
        if (await ServiceStackHacks.ExistsAsync(Db, q))
            throw MessageException(MessageEnum.OrganizationDataOutput_PipelineShare_ShareExisting);
    }
}
