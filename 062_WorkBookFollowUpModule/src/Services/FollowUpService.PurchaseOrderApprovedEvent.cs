using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Job;
using ChannelEnum = WorkBook.Shared.Constants.NotificationChannel;

namespace WorkBook.FollowUp.Module.Services
{
    public partial class FollowUpService : WorkBookService
    {
        /// <summary>
        /// Raises the approved event of a purchase order once its approval is complete. Written from its caller, the
        /// purchase order approve of 2.cs (no file of the tree handles it): the order's update goes out on the channel
        /// 2.cs's approve and reject send it on, and, unless the caller skips the approval notification, the approvers'
        /// update as well. The tree holds no SAP order export and no stop check, so SkipSendSapOrder and SkipStopCheck
        /// have nothing to skip. An order that is not found raises nothing (false).
        /// </summary>
        public async Task<bool> Post(SetPurchaseOrderApprovedEventRequest request)
        {
            PurchaseOrder purchaseorder = await Db.SingleByIdAsync<PurchaseOrder>(request.Id);
            if (purchaseorder == null)
                return false;

            SendToChannel(ChannelEnum.PurchaseOrderUpdated, new
            {
                id = purchaseorder.Id,
                jobId = purchaseorder.JobId,
                status = purchaseorder.Status,
                action = "Update"
            });

            if (!request.SkipApprovalNotification)
            {
                SendToChannel("JobPurchaseOrderApproversUpdate", new
                {
                    jobId = purchaseorder.JobId,
                    purchaseOrderId = purchaseorder.Id,
                    resouceId = UserSession.UserId,
                    action = "Update"
                });
            }

            return true;
        }
    }
}
