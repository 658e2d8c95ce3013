/*
 * Exposes conversation groups over WCF RIA Services to authenticated callers in the Employee role.
 * Shared groups are read and updated through the change set, but they are created and removed by
 * invoke operations that call stored procedures at once. The signed-in user's own groups are read,
 * inserted, updated and deleted through the change set. A nonzero result code from either
 * procedure is passed to ThrowExceptionFromErrorID.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.ConversationSettings
{
    /// <summary>
    /// The conversation groups (the client's ConversationGroupSettingDomainContext: the group setup and the user's
    /// coloured groups): the groups, added and deleted through procedures and renamed in the grid, and the signed-in
    /// user's own coloured groups with their edits.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class ConversationGroupSettingDomainService : WorkBookDomainService<ConversationGroupSettingDataClassesDataContext>
    {
        public IQueryable<ConversationsGroup> GetConversationsGroup()
        {
            // Returns a composable query, so the client's own filtering or paging runs in the same
            // SQL after the sort by name.
            return this.DataContext.ConversationsGroups.OrderBy(g => g.GroupName);
        }

        public void InsertConversationsGroup(ConversationsGroup conversationsGroup)
        {
            this.DataContext.ConversationsGroups.InsertOnSubmit(conversationsGroup);
        }

        public void UpdateConversationsGroup(ConversationsGroup currentConversationsGroup)
        {
            // Attaching with the change set's original lets LINQ to SQL find which columns changed
            // and use the original values in the update's concurrency check.
            this.DataContext.ConversationsGroups.Attach(currentConversationsGroup, this.ChangeSet.GetOriginal(currentConversationsGroup));
        }

        public IQueryable<ConversationsUserGroup> GetConversationsUserGroup()
        {
            // Copying the id into a local puts its value into the query as a parameter, and the
            // filter keeps only rows whose ResourceId equals it.
            var userId = CurrentUser.UserID;
            return this.DataContext.ConversationsUserGroups.Where(g => g.ResourceId == userId).OrderBy(g => g.GroupName);
        }

        public void InsertConversationsUserGroup(ConversationsUserGroup conversationsUserGroup)
        {
            this.DataContext.ConversationsUserGroups.InsertOnSubmit(conversationsUserGroup);
        }

        public void UpdateConversationsUserGroup(ConversationsUserGroup currentConversationsUserGroup)
        {
            this.DataContext.ConversationsUserGroups.Attach(currentConversationsUserGroup, this.ChangeSet.GetOriginal(currentConversationsUserGroup));
        }

        public void DeleteConversationsUserGroup(ConversationsUserGroup conversationsUserGroup)
        {
            // The entity arrives from the client untracked, so it is attached first;
            // DeleteOnSubmit needs an entity the context already tracks.
            this.DataContext.ConversationsUserGroups.Attach(conversationsUserGroup);
            this.DataContext.ConversationsUserGroups.DeleteOnSubmit(conversationsUserGroup);
        }

        [Invoke]
        public int AddConversationsGroupSP(string newGroupName)
        {
            // Starts null and is filled in from the procedure's GroupId output parameter.
            int? groupId = null;
            int errorId = this.DataContext.ConversationsGroupAdd(CurrentUser.UserID, newGroupName, ref groupId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            // On success the new id is returned, for example error 0 and id 17 returns 17; if the
            // procedure reported success but left the id null, the caller gets 0.
            return groupId ?? 0;
        }

        [Invoke]
        public void DeleteConversationsGroupSP(IEnumerable<int> groupIds)
        {
            // An empty list does nothing. Each id gets its own procedure call, so if
            // ThrowExceptionFromErrorID throws, the remaining ids are skipped, and deletes already
            // run are not undone by this loop.
            foreach (var groupId in groupIds)
            {
                int errorId = this.DataContext.ConversationsGroupDelete(CurrentUser.UserID, groupId);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
            }
        }
    }
}
