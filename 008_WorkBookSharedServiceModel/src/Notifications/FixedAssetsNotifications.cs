/*
 * Notification payloads for fixed-asset changes: a single asset, a batch of asset ids tagged with
 * a FixedAssetNotificationType, an import batch, and an asset group. Each fixes its channel and
 * company id. The batch types leave Id unset and list the affected assets in Ids, and the
 * updated-batch type records its kind in its own property while leaving the inherited Type unset.
 */
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class FixedAssetUpdatedNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => NotificationChannel.FixedAssetUpdated;

        public int CompanyId { get; }

        public FixedAssetUpdatedNotification(int fixedAssetId, int companyId, NotificationType notificationType = NotificationType.Update)
        {
            Id = fixedAssetId;
            CompanyId = companyId;
            Type = notificationType;
        }
    }

    public class FixedAssetsUpdatedNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => NotificationChannel.FixedAssetsUpdated;
        /// <summary>
        /// Batch payload: subscribers read the affected assets from this list, not from Id.
        /// </summary>
        public List<int> Ids { get; set; }

        /// <summary>
        /// Holds the batch kind; neither constructor sets the inherited Type.
        /// </summary>
        public FixedAssetNotificationType NotificationType { get; set; }
        public int CompanyId { get; }

        public FixedAssetsUpdatedNotification(List<int> ids, int companyId, FixedAssetNotificationType notificationType)
        {
            NotificationType = notificationType;
            Ids = ids;
            CompanyId = companyId;
        }

        /// <summary>
        /// 086's capitalization names no type: a capitalization turns purchases into assets, the Conversion that the undo
        /// of a capitalization also sends.
        /// </summary>
        public FixedAssetsUpdatedNotification(List<int> ids, int companyId) : this(ids, companyId, FixedAssetNotificationType.Conversion)
        {
        }
    }

    public class FixedAssetsImportNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => NotificationChannel.FixedAssetImported;
        public List<int> Ids { get; set; }
        public int CompanyId { get; }

        public FixedAssetsImportNotification(List<int> ids, int companyId)
        {
            Ids = ids;
            CompanyId = companyId;
            // Imports are always reported as Create.
            Type = NotificationType.Create;
        }
    }

    public class FixedAssetGroupUpdatedNotification : BaseNotification<int>
    {
        public override NotificationChannel Channel => NotificationChannel.FixedAssetGroupUpdated;
        public int CompanyId { get; set; }

        /// <summary>
        /// Copies the group's id and company id; a null group throws NullReferenceException.
        /// </summary>
        public FixedAssetGroupUpdatedNotification(FixedAssetsGroup group, NotificationType type)
        {
            Id = group.Id;
            CompanyId = group.CompanyId;
            Type = type;
        }

        /// <summary>
        /// 086's fixed-asset import names no type: it sends one for each group that its rows created.
        /// </summary>
        public FixedAssetGroupUpdatedNotification(FixedAssetsGroup group) : this(group, NotificationType.Created)
        {
        }
    }
}
