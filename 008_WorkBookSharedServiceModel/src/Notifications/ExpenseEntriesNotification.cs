/*
 * Two notifications about expense entry receipt files share the expense entry channel and differ
 * in Type. The insert notification sets Add and carries the owner's resource id, while the delete
 * notification sets Delete and carries only the id.
 */
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Notifications;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    /// <summary>
    /// An expenseentry was inserted notification
    /// </summary>
    public class ExpenseEntryReceiptFileInsertedNotification : BaseNotification<int>
    {
        /// <summary>
        /// OwnerResourceId has only a getter, so this constructor is the only place it can be set.
        /// </summary>
        public ExpenseEntryReceiptFileInsertedNotification(int id, int ownerResourceId)
        {
            Id = id;
            OwnerResourceId = ownerResourceId;
            Type = WorkBook.Shared.Constants.NotificationType.Add;
        }

        /// <summary>
        /// The resourceId of the Expense owner
        /// </summary>
        public int OwnerResourceId { get; }

        public override NotificationChannel Channel { get { return NotificationChannel.ExpenseEntry; } }
    }

    /// <summary>
    /// An expense entry was deleted notification
    /// </summary>
    public class ExpenseEntryReceiptFileDeletedNotification : BaseNotification<int>
    {
        /// <summary>
        /// No owner id is sent on delete; the id alone names the removed file.
        /// </summary>
        public ExpenseEntryReceiptFileDeletedNotification(int id)
        {
            Id = id;
            Type = WorkBook.Shared.Constants.NotificationType.Delete;
        }

        public override NotificationChannel Channel { get { return NotificationChannel.ExpenseEntry; } }
    }
}
