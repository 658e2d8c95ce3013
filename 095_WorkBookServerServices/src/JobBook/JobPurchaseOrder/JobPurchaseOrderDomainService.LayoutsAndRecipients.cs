using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    // The purchase order operations the client's JobPurchaseOrderDomainContext calls that the first piece lacks: the
    // job's orders, the purchase order report's layouts (report 4, as the report server registers its handler) and
    // watermarks, the contacts of the order's customer, the recipient's address label and change, the VAT change and
    // the status change.
    public partial class JobPurchaseOrderDomainService
    {
        public IQueryable<JobReq> GetJobReqsBasic(int jobID)
        {
            return DataContext.JobReqs.Where(x => x.JobId == jobID);
        }

        public IQueryable<RepLayout> GetReportLayouts()
        {
            return DataContext.RepLayouts.Where(r => r.IsActive == true && r.RepId == 4);
        }

        public IQueryable<RepWatermark> GetReportWatermarks()
        {
            return DataContext.RepWatermarks;
        }

        public IQueryable<JobReqContactResourceList> GetCustomerContactListFromJobReq(int? reqId)
        {
            return DataContext.GetCustomerContactListFromJobReq(CurrentUser.UserID, reqId).AsQueryable();
        }

        [Invoke()]
        public string JobReqGetRecpAdrLabel(int? reqId)
        {
            return DataContext.JobReqs.Where(x => x.ReqId == reqId).Select(x => x.RecpAdrLabel).SingleOrDefault();
        }

        [Invoke()]
        public void JobReqChangeRecipientSP(int? reqId, int? recipientId)
        {
            int result = DataContext.JobReqChangeRecipient(CurrentUser.UserID, reqId, recipientId);
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }

        [Invoke()]
        public void ChangeJobReqVat(int reqId, int compId, int arpVatId)
        {
            int result = DataContext.ChangeJobReqVat(CurrentUser.UserID, reqId, compId, arpVatId);
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }

        [Invoke()]
        public void SetJobReqStatus(int userId, int reqId, int newStatusId)
        {
            int result = DataContext.JobReqSetStat(userId, reqId, newStatusId, "", null, "");
            if (result != 0)
                ThrowExceptionFromErrorID(result);
        }
    }
}
