// The quick search's domain service: the operations of the client's SearchDomainContext, which the search
// control's resource, job and task lists, the resource book's search list and the dialogs that pick a resource call.
// The rows are the user's own search rows (EmpId the user), as the conversation centre reads them; a text search
// needs the text in the row, the date search (SearchByDate, 4) lists the rows without it, the tasks up to the end date.
// A row whose IsFavorite the list flips is saved as the user's favourite (or no longer).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Search
{
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class SearchDomainService : WorkBookDomainService<SearchDataClassesDataContext>
    {
        /// <summary>The search kind of the client's search lists that searches by date instead of by text.</summary>
        private const int SearchByDate = 4;

        private IQueryable<QuickSearhResourceData> UserResources()
        {
            int userId = CurrentUser.UserID;
            return DataContext.QuickSearhResourceDatas.Where(x => x.EmpId == userId);
        }

        public IQueryable<QuickSearhResourceData> GetQuickSearchResourceData(string searchtext, int ressStatus, DateTime? endDate)
        {
            var resources = UserResources();
            if (ressStatus != SearchByDate && !string.IsNullOrEmpty(searchtext))
            {
                resources = resources.Where(x => x.SearchString.Contains(searchtext));
            }
            return resources.OrderBy(x => x.ResourceName);
        }

        /// <summary>The resources whose name itself holds the text (the resource book's search list).</summary>
        public IQueryable<QuickSearhResourceData> GetQuickSearchResourceDataSpecific(string searchtext, int ressStatus, DateTime? endDate)
        {
            var resources = UserResources();
            if (ressStatus != SearchByDate && !string.IsNullOrEmpty(searchtext))
            {
                resources = resources.Where(x => x.ResourceName.Contains(searchtext));
            }
            return resources.OrderBy(x => x.ResourceName);
        }

        public IQueryable<QuickSearhResourceData> GetQuickSearchResourceDataForConversations()
        {
            return UserResources().Where(x => x.IsActive).OrderBy(x => x.ResourceName);
        }

        public IQueryable<QuickSearhResourceData> GetQuickSearchResourceDataMultiple(IEnumerable<int> ressIds)
        {
            var ids = ressIds.ToList();
            return UserResources().Where(x => ids.Contains(x.ResourceId)).OrderBy(x => x.ResourceName);
        }

        public IQueryable<QuickSearhResourceData> GetQuickSearchResourceDataSingle(int ressId)
        {
            return UserResources().Where(x => x.ResourceId == ressId);
        }

        public IQueryable<QuickSearhJobData> GetQuickSearhJobData(string searchtext, int jobStatus)
        {
            int userId = CurrentUser.UserID;
            var jobs = DataContext.QuickSearhJobDatas.Where(x => x.EmpId == userId);
            if (jobStatus != SearchByDate && !string.IsNullOrEmpty(searchtext))
            {
                jobs = jobs.Where(x => x.JobName.Contains(searchtext) || x.CustomerName.Contains(searchtext) || x.JobID.ToString() == searchtext);
            }
            return jobs.OrderBy(x => x.JobName);
        }

        public IQueryable<QuickSearhTaskData> GetQuickSearhTaskData(string searchtext, int taskStatus, DateTime? endDate)
        {
            int userId = CurrentUser.UserID;
            var tasks = DataContext.QuickSearhTaskDatas.Where(x => x.EmpId == userId);
            if (taskStatus == SearchByDate)
            {
                if (endDate.HasValue)
                {
                    tasks = tasks.Where(x => x.EndDate <= endDate.Value);
                }
            }
            else if (!string.IsNullOrEmpty(searchtext))
            {
                tasks = tasks.Where(x => x.TaskName.Contains(searchtext) || x.JobName.Contains(searchtext));
            }
            return tasks.OrderBy(x => x.TaskName);
        }

        public IQueryable<ResourceDataExport> GetResourceDataExport(IEnumerable<int> ids)
        {
            var resourceIds = ids.ToList();
            return DataContext.ResourceDataExports.Where(x => resourceIds.Contains(x.N01ResourceId)).OrderBy(x => x.N02ResourceName);
        }
    
        public void UpdateQuickSearhResourceData(QuickSearhResourceData resource)
        {
            var favorites = DataContext.ResourceFavorites.Where(x => x.ResourceId == resource.EmpId && x.FavoriteResourceId == resource.ResourceId).ToList();
            if (resource.IsFavorite == 0)
            {
                DataContext.ResourceFavorites.DeleteAllOnSubmit(favorites);
            }
            else if (favorites.Count == 0)
            {
                DataContext.ResourceFavorites.InsertOnSubmit(new ResourceFavorite { ResourceId = resource.EmpId, FavoriteResourceId = resource.ResourceId });
            }
        }

        public void UpdateQuickSearhJobData(QuickSearhJobData job)
        {
            var favorites = DataContext.JobFavourites.Where(x => x.ResId == job.EmpId && x.JobId == job.JobID).ToList();
            if (job.IsFavorite == 0)
            {
                DataContext.JobFavourites.DeleteAllOnSubmit(favorites);
            }
            else if (favorites.Count == 0)
            {
                DataContext.JobFavourites.InsertOnSubmit(new JobFavourite { ResId = job.EmpId, JobId = job.JobID });
            }
        }

        public void UpdateQuickSearhTaskData(QuickSearhTaskData task)
        {
            var favorites = DataContext.TaskFavourites.Where(x => x.ResourceId == task.EmpId && x.TaskId == task.TaskId).ToList();
            if (task.IsFavorite == 0)
            {
                DataContext.TaskFavourites.DeleteAllOnSubmit(favorites);
            }
            else if (favorites.Count == 0)
            {
                DataContext.TaskFavourites.InsertOnSubmit(new TaskFavourite { ResourceId = task.EmpId, TaskId = task.TaskId });
            }
        }
    }
}
