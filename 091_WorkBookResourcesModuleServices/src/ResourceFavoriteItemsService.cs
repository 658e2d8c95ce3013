/*
 * Collects the signed-in user's favorite jobs, tasks, resources and conversations into one list,
 * with each entry tagged by its kind. Four OrmLite queries are built, one per favorites table,
 * each filtered to rows whose ResourceId equals the session user's id. Each query is awaited in
 * turn and mapped into the shared FavoriteItemsVisualization type. The rows are then appended in a
 * fixed order: jobs, tasks, resources, conversations.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.OrmLite;
// using WorkBook.Resources.Logic.Services; (namespace held by no part)
using WorkBook.RestEngine;
// using WorkBook.Shared.DataAccess.FavoriteItem; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Requests.Resources;

namespace WorkBook.Resources.Module.Services
{
    /// <summary>
    /// [Authenticate] makes ServiceStack refuse calls without a signed-in session, so every query
    /// below can filter on UserSession.UserId.
    /// </summary>
    [Authenticate]
    public class ResourceFavoriteItemsService : WorkBookService
    {
        /// <summary>
        /// No field of the request is read, so the result depends only on who is signed in.
        /// </summary>
        public async Task<List<FavoriteItemsVisualization>> Get(FavoriteItemsVisualizationRequest request)
        {
            var FavoriteItemsList = new List<FavoriteItemsVisualization>();
            var jobExpr = Db.From<FavoriteJobs>()
            .Where(x => x.ResourceId == UserSession.UserId);
            var tasksExpr = Db.From<FavoriteTasks>()
            .Where(x => x.ResourceId == UserSession.UserId);
            var resourceExpr = Db.From<FavoriteResources>()
            .Where(x => x.ResourceId == UserSession.UserId);
            // Only conversations also need Favorite set to true; the other three tables return
            // every row that belongs to the user.
            var conversationExpr = Db.From<FavoriteConversations>()
            .Where(x => x.ResourceId == UserSession.UserId && x.Favorite == true);
            // The queries run one after another, and each table's rows are projected into
            // FavoriteItemsVisualization.
            var jobList = await Db.SelectAsync<FavoriteItemsVisualization>(jobExpr);
            var taskList = await Db.SelectAsync<FavoriteItemsVisualization>(tasksExpr);
            var resourceList = await Db.SelectAsync<FavoriteItemsVisualization>(resourceExpr);
            var conversationsList = await Db.SelectAsync<FavoriteItemsVisualization>(conversationExpr);
            // ReferenceType is the only thing that tells callers which table an item came from. If
            // the user has no favorites, the method returns an empty list.
            foreach (var job in jobList)
            {
                job.ReferenceType = "Job";
                FavoriteItemsList.Add(job);
            }
            foreach (var task in taskList)
            {
                task.ReferenceType = "Task";
                FavoriteItemsList.Add(task);
            }
            foreach (var resource in resourceList)
            {
                resource.ReferenceType = "Resource";
                FavoriteItemsList.Add(resource);
            }
            foreach (var conversations in conversationsList)
            {
                conversations.ReferenceType = "Conversation";
                FavoriteItemsList.Add(conversations);
            }
            return FavoriteItemsList;
        }
    }
}
