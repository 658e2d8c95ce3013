/*
 * Gives authenticated callers in the Employee role the job requisitions awaiting the signed-in
 * user's approval, and approves or rejects batches of them. Each batch method runs one
 * stored-procedure call per item under the current user's id and hands any nonzero return code to
 * ThrowExceptionFromErrorID.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Codes; (namespace held by no part)

namespace WorkBook.Server.Services.Todo.Approval
{
    // Implements application logic using the PurchaseOrdersDataClassesDataContext context.
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class PurchaseOrdersDomainService : WorkBookDomainService<PurchaseOrdersDataClassesDataContext>
    {


        public IQueryable<JobRequisitionForApproval> GetJobRequisitionForApproval(int userId)
        {
            return this.DataContext.GetJobRequisitionForApproval(this.CurrentUser.UserID);

        }

        [Invoke]
        public int JobReqApprove(List<int>  reqIds)
        {
            // A single reqStat is passed by ref on every call, and JobReqApprove overwrites it
            // with the procedure's output each time.
            int? reqStat= -1;
            int result=0;
            foreach (int recid in reqIds)
            {
                result= this.DataContext.JobReqApprove(this.CurrentUser.UserID,recid,ref reqStat);
                if (result != 0)
                {
                    this.ThrowExceptionFromErrorID(result);
                }
            }

            // Returns 0 for an empty list; otherwise returns the last procedure code.
            return result;

        }

        [Invoke]
        public int JobReqReject(List<ItemP> items, string rejectComment)
        {
            int? reqStat = -1;
            int result = 0;
            foreach (ItemP item in items)
            {
                // Rejection is keyed by requisition and resource together, so each ItemP supplies
                // both ids, and every item gets the same comment.
                result = this.DataContext.JobReqReject(this.CurrentUser.UserID, item.ReqId, item.ResourceId, rejectComment, ref reqStat);
                if (result != 0)
                {
                    this.ThrowExceptionFromErrorID(result);
                }
            }

            return result;

        }


    }
}
