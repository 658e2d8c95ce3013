/*
 * Notifications about CallaNo buy-order and creditor-invoice imports and their lines. Each
 * constructor copies the record's id, and for whole imports its current status, onto the payload
 * and defaults Type to Update. The creditor invoice line notification can be built either from a
 * loaded detail or from raw ids when only those are at hand.
 */
using System;
using WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo;
using WorkBook.Shared.Constants;
// using WorkBook.Shared.ServiceModel.DTO.Integration.SupplierNavigator; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Notifications.Integration
{
    public class CallaNoBuyOrderImportNotification : BaseNotification<int>
    {
        public CallaNoBuyOrderImportNotification(CallaNoBuyOrderImport import, NotificationType notificationType = NotificationType.Update)
        {
            Id = import.Id;
            // The status is copied at construction, so the notification reflects the import's
            // status at that moment.
            StatusId = import.StatusId;
            Type = notificationType;
        }

        public int StatusId { get; set; }
        public override NotificationChannel Channel => NotificationChannel.CallaNoBuyOrderImportUpdated;

    }

    public class CallaNoBuyOrderImportDetailNotification: BaseNotification<int>
    {
        /// <summary>
        /// Only the line id is sent; no parent import id is included, unlike the creditor invoice
        /// line notification.
        /// </summary>
        public CallaNoBuyOrderImportDetailNotification(CallaNoBuyOrderImportLineParsed detail, NotificationType notificationType = NotificationType.Update)
        {
            Id = detail.Id;
            Type = notificationType;
        }

        public override NotificationChannel Channel => NotificationChannel.CallaNoBuyOrderImportDetailUpdated;
    }

    public class CallaNoCreditorInvoiceImportNotification : BaseNotification<int>
    {
        public CallaNoCreditorInvoiceImportNotification(CallaNoCreditorInvoiceImport import, NotificationType notificationType = NotificationType.Update)
        {
            Id = import.Id;
            // The creditor invoice import keeps its status in ImportStatus, copied here into the
            // same StatusId name the buy-order import notification uses.
            StatusId = import.ImportStatus;
            Type = notificationType;
        }

        public int StatusId { get; set; }
        public override NotificationChannel Channel => NotificationChannel.CallaNoCreditorInvoiceImportUpdated;
    }

    public class CallaNoCreditorInvoiceImportDetailNotification : BaseNotification<int>
    {
        /// <summary>
        /// For callers holding only ids: the line id and its parent creditor invoice import id.
        /// </summary>
        public CallaNoCreditorInvoiceImportDetailNotification(int id, int callaNoCreditorInvoiceId, NotificationType notificationType = NotificationType.Update)
        {
            Id = id;
            CallaNoCreditorInvoiceId = callaNoCreditorInvoiceId;
            Type = notificationType;
        }

        public CallaNoCreditorInvoiceImportDetailNotification(CallaNoCreditorInvoiceImportDetail detail, NotificationType notificationType = NotificationType.Update)
        {
            Id = detail.Id;
            CallaNoCreditorInvoiceId = detail.CallaNoCreditorInvoiceImportId;
            Type = notificationType;
        }

        /// <summary>
        /// Parent import id, filled from CallaNoCreditorInvoiceImportId by the detail constructor.
        /// </summary>
        public int CallaNoCreditorInvoiceId { get; set; }
        public override NotificationChannel Channel => NotificationChannel.CallaNoCreditorInvoiceImportDetailUpdated;
    }

}
