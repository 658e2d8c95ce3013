namespace WorkBook.Server.Services.History {
    using System;
    using System.Data;
    using System.Linq;
    using System.Data.Linq;
    using System.ServiceModel.DomainServices.Server;
    using System.ServiceModel.DomainServices.Hosting;

    /// <summary>
    /// This class specifies which operations are available on the
    /// &quot;HistoryDomainService&quot; and how their role based security is handled.
    /// </summary>
    /// <remarks>
    /// If the view types of all entities returned by this 
    /// &quot;HistoryDomainService&quot; require PrincipalPermission for a role, 
    /// the [RequiresRole] attribute can be used just once  
    /// directly for this &quot;HistoryDomainService&quot;   
    /// instead of separately for every operation below.
    /// </remarks>
    [EnableClientAccess()]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class HistoryDomainService : WorkBookDomainService<HistoryDataClassesDataContext> { 
        
        
        /// <summary>
        /// Newest first. Equal timestamps are ordered by higher visit count.
        /// </summary>
        public IQueryable<AppHistory> GetAppHistories() {
            return ((IQueryable<AppHistory>)(this.DataContext.AppHistories.Where(a => (a.Uid == CurrentUser.UserID)).OrderByDescending(a => a.TimeStamp).ThenByDescending(a => a.VisitCount)));
        }
        public IQueryable<AppHistory> GetAppHistoriesByBookId(int bookId) {
            return ((IQueryable<AppHistory>)(this.DataContext.AppHistories.Where(a => ((a.BookId == bookId) 
                        && (a.Uid == CurrentUser.UserID))).OrderByDescending(a => a.TimeStamp).ThenByDescending(a => a.VisitCount)));
        }
        public void InsertAppHistory(AppHistory appHistory) {
            // Any Uid sent by the client is overwritten, so new rows always belong to the caller.
            appHistory.Uid = CurrentUser.UserID;
            this.DataContext.AppHistories.InsertOnSubmit(appHistory);
        }

        public void UpdateAppHistory(AppHistory currentAppHistory) {            
            this.DataContext.AppHistories.Attach(currentAppHistory, this.ChangeSet.GetOriginal(currentAppHistory)); 
            this.EnsureOwnAppHistory(currentAppHistory);
        }

        public void DeleteAppHistory(AppHistory appHistory) {
            this.DataContext.AppHistories.Attach(appHistory); 
            // Runs before DeleteOnSubmit, so another user's row is never queued for deletion.
            this.EnsureOwnAppHistory(appHistory);
            this.DataContext.AppHistories.DeleteOnSubmit(appHistory); 
        }

        private void EnsureOwnAppHistory(AppHistory appHistory) {
            // Reloads the stored row as the original state while keeping the incoming values, so
            // the check below reads the database Uid, not one sent by the client.
            this.DataContext.Refresh(RefreshMode.KeepCurrentValues, appHistory);
            AppHistory stored = this.DataContext.AppHistories.GetOriginalEntityState(appHistory);
            // The stored and incoming Uid must both match the caller, so no row is changed or
            // handed to another user.
            if ((stored == null) || (stored.Uid != CurrentUser.UserID) || (appHistory.Uid != CurrentUser.UserID)) {
                throw new UnauthorizedAccessException();
            }
        }
    }
}
