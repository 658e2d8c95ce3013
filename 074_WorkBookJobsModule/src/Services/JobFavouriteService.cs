/*
 * Reads, adds and removes the signed-in user's favourite jobs. Before touching favourites, each
 * handler goes through another service: an access check, a load of the job, or a base job query
 * that the favourite filter is added to. Delete and Put then push two notifications to the user so
 * open clients can refresh.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using static System.Convert;

namespace WorkBook.Jobs.Module.Services
{
    [Authenticate]
    internal class JobFavouriteService : WorkBookService
    {
        public async Task<List<JobFavourite>> Get(JobFavouritesRequest request)
        {
            await this.ResolveAsync<bool>(new JobAccessCheckRequest() {Id = request.Id});

            return await Db.SelectAsync<JobFavourite>(x => x.JobId == request.Id && x.ResourceId == UserSession.UserId);
        }
        
        public async Task<JobFavourite> Get(JobFavouriteRequest request)
        {
            // Wraps the single request in an array and returns the first match, or null when the
            // user has no favourite for that job.
            return (await Get(new JobFavouriteRequest[] {request})).FirstOrDefault();
        }

        public async Task<List<JobFavourite>> Get(JobFavouriteRequest[] request)
        {
            // Starts from the job query that JobSqlExpressionRequest resolves to, then narrows it
            // to this user's favourites for the requested job ids.
            var q = await this.ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
            q.Join<Job, JobFavourite>((j, jf) => j.Id == jf.JobId);
            q.Where<JobFavourite>(x => x.ResourceId == UserSession.UserId);
            q.WBIn<Job, JobFavourite>(x => x.JobId, request.Select(x => x.Id));

            return await Db.WBSelectAsync<Job, JobFavourite>(q);
        }

        public async Task<bool> Delete(JobFavouriteDeleteRequest request)
        {
            // This is to ensure the user has access to the job being referenced
            var job = await this.ResolveAsync<JobViewVisualization>(new JobRequest() {Id = request.Id});

            // Favourite id, user and job must all match, so another user's favourite is left
            // alone; when nothing matches, the notifications are still sent and true is returned.
            var q = Db.From<JobFavourite>();
            q.Where(x => x.Id == request.FavouriteId && x.ResourceId == UserSession.UserId && x.JobId == request.Id);
            await Db.DeleteAsync(q);
            
            SendToUser(UserSession.UserId, new JobUpdatedNotification(request.Id, job.StatusId, NotificationType.Update));
            SendToUser(UserSession.UserId, "JobFavoriteUpdated", new {Entity = "Job", request.Id, Type = "Delete" });
            
            return true;
        }

        public async Task<JobFavourite> Put(JobFavourite request)
        {
            // Zero is rejected before the user comparison, so an unset ResourceId gets its own
            // message.
            if (request.ResourceId == 0)
            {
                throw new WorkBookMessageException("Resource id was not set correctly");
            }

            if (request.ResourceId != UserSession.UserId)
            {
                throw new WorkBookMessageException("You cannot add a job as a favourite to another resource");
            }

            var job = await this.ResolveAsync<JobViewVisualization>(new JobRequest {Id = request.JobId});

            // Allows one favourite per job and user: a second Put for the same pair throws instead
            // of inserting.
            if (await ServiceStackHacks.ExistsAsync(Db, Db.From<JobFavourite>()
                    .Where(x => x.JobId == request.JobId && x.ResourceId == request.ResourceId)))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.FavouriteCouldNotBeAdded), MessageEnum.FavouriteCouldNotBeAdded);
            }
            
            // The second argument asks for the new identity; Convert.ToInt32 throws
            // OverflowException above Int32.MaxValue.
            long insertId = await Db.InsertAsync(request, true);
            request.Id = ToInt32(insertId);

            SendToUser(UserSession.UserId, new JobUpdatedNotification(request.JobId,  job.StatusId, NotificationType.Update));
            SendToUser(UserSession.UserId, "JobFavoriteUpdated", new {Entity = "Job", request.JobId, Type = "Insert" });

            return request;
        }
    }
}
