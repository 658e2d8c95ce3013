/*
 * Gives authenticated clients in the "Employee" role read and write access to notifications and
 * their items through a LINQ to SQL context. Notifications come back ordered by id, and items for
 * one notification come back labelled from enum table 716. Insert, update and remove methods only
 * register changes with the context; nothing here calls SubmitChanges. Two invoke operations run
 * stored procedures for the current user.
 */
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.BusinessLogic;


namespace WorkBook.Server.Services.Setup.Notifications
{
    public partial class NotificationsItem
    {
    }
    public partial class NotificationDataClasses
    {
        public NotificationDataClasses()
        {
        }
    }

    // Implements application logic using the NotificationDataClassesDataContext context.
    [EnableClientAccess]
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    public class NotificationDomainService : WorkBookDomainService<NotificationDataClassesDataContext>
    {
        public IQueryable<Notification> GetNotifications()
        {
            return DataContext.Notifications.Select(x => x).OrderBy(a => a.NotificationId).AsQueryable();
        }
        
        public IQueryable<NotificationsItem> GetNotificationsItems(int notificationId)
        {
            // ToArray runs the database query first, so the join with GetEnum(716) happens in
            // memory. It keeps only items whose ItemId equals some EnumVal, so items with a null
            // or unmatched ItemId are left out.
            var X = DataContext.NotificationsItems.Where(x => x.NotificationId == notificationId).ToArray()
                .Join(GetEnum(716), x => x.ItemId, y => y.EnumVal, (x, y) => x);
            WorkBook.Server.Services.EnumTableResult z;
            // Each pass over X reruns the join, but it yields the same item objects from the
            // array. That is why the descriptions set here still appear in the returned sequence.
            foreach (NotificationsItem item in X)
            {
                // If several enum rows share the value, FirstOrDefault takes the first
                // description.
                z = (GetEnum(716).Where(x => x.EnumVal == item.ItemId)).FirstOrDefault();
                if (z != null)
                {
                    item.EnumShit = z.EnumDescr;
                }
            }
            return X.AsQueryable();
        }

        public void UpdateNotificationsItem(NotificationsItem UpdateNotification)
        {
            // Attaching together with the original from the change set lets the context work out
            // which columns changed.
            DataContext.NotificationsItems.Attach(UpdateNotification, ChangeSet.GetOriginal(UpdateNotification));
        }
        
        public void InsertNotificationsItem(NotificationsItem newNotification)
        {
            DataContext.NotificationsItems.InsertOnSubmit(newNotification);
        }
        public void RemoveNotificationsItem(NotificationsItem delNotification)
        {
            // A client-sent entity must be attached before DeleteOnSubmit can track it.
            DataContext.NotificationsItems.Attach(delNotification);
            DataContext.NotificationsItems.DeleteOnSubmit(delNotification);
        }

        public void UpdateNotification(Notification UpdateNotification)
        {
            DataContext.Notifications.Attach(UpdateNotification, ChangeSet.GetOriginal(UpdateNotification));
        }

        public void InsertNotification(Notification newNotification)
        {
            DataContext.Notifications.InsertOnSubmit(newNotification);
        }
        public void RemoveNotifications(Notification delNotification)
        {
            DataContext.Notifications.Attach(delNotification);
            DataContext.Notifications.DeleteOnSubmit(delNotification);
        }

        [Invoke]
        public void NotificationsInitialize()
        {
            // The procedure's integer return value is discarded.
            DataContext.NotificationsInitialize(CurrentUser.UserID);
        }

        [Invoke]
        public void NotificationsDelete(int notificationId)
        {
            DataContext.NotificationsDelete(CurrentUser.UserID, notificationId);
        }
    }
}
