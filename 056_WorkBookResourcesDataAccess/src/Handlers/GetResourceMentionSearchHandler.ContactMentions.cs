using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Resources.DataAccess.Handlers;

/// <summary>
/// The other part of the handler (written from its call): which resources a contact may mention.
/// </summary>
public partial class GetResourceMentionSearchHandler
{
    /// <summary>
    /// A contact mentions the resources of its own parent (the parent and the parent's other contacts); with
    /// AllowMentionResources also the team members of the jobs it has access to (as the conversation service lets
    /// such a contact invite them).
    /// </summary>
    private async Task<List<int>> GetContactMentionResourceIds(int contactId)
    {
        var db = _dbConnector.Db;
        var contact = await db.SingleAsync(db.From<Contact>().Where(x => x.Id == contactId));
        var parentId = await db.ScalarAsync<int?>(db.From<Resource>().Where(x => x.Id == contactId).Select(x => x.ParentResourceId));
        var ids = new List<int> { contactId };
        if (parentId.HasValue)
        {
            ids.Add(parentId.Value);
            ids.AddRange(await db.ColumnAsync<int>(db.From<Resource>().Where(x => x.ParentResourceId == parentId.Value).Select(x => x.Id)));
        }
        if (contact != null && contact.AllowMentionResources)
        {
            var jobIds = db.From<ContactUserJobAccess>().Where(x => x.ResourceId == contactId).Select(x => x.JobId);
            ids.AddRange(await db.ColumnAsync<int>(db.From<JobTeam>().Where(x => Sql.In(x.JobId, jobIds)).Select(x => x.ResourceId)));
        }
        return ids.Distinct().ToList();
    }
}
