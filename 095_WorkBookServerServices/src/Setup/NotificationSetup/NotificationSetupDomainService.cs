using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.NotificationSetup
{
    /// <summary>
    /// The notification setup (the client's NotificationSetupDomainContext, NotificationSetupPage): the notifications and
    /// agents of dbo.NotifcationSetupView, a notification switched on or off (the grid's active column, saved through
    /// dbo.NotifcationSetupExecute), and the page's general actions through dbo.NotifcationSetupGeneralExecute, the
    /// procedures 031's agent service runs for the same work.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class NotificationSetupDomainService : WorkBookDomainService<NotificationSetupDataClassesDataContext>
    {
        public IQueryable<NotifcationSetupView> GetNotifcationSetupView()
        {
            return this.DataContext.NotifcationSetupViews.OrderBy(n => n.ReferenceName);
        }

        public void UpdateNotifcationSetupView(NotifcationSetupView currentNotifcationSetupView)
        {
            var original = this.ChangeSet.GetOriginal(currentNotifcationSetupView);
            if (original == null || original.IsActive != currentNotifcationSetupView.IsActive)
            {
                int errorId = this.DataContext.NotifcationSetupExecute(CurrentUser.UserID, currentNotifcationSetupView.ReferenceType, currentNotifcationSetupView.IsActive ?? false);
                if (errorId != 0)
                {
                    ThrowExceptionFromErrorID(errorId);
                }
            }
        }

        [Invoke]
        public void NotifcationSetupGeneralExecuteSP(int action, int? refType)
        {
            int errorId = this.DataContext.NotifcationSetupGeneralExecute(CurrentUser.UserID, action, refType);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
