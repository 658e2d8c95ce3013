/*
 * Lists, adds and removes the approvers of a purchase order. Each operation first loads the order
 * and resolves a JobAccessCheckRequest for its job before touching approver data. Adds and removes
 * call the stored procedures JobReqApproverAdd and JobReqApproverRemove with the session user id,
 * then reload the order. If the order's status changed, a PurchaseOrderUpdated message goes out,
 * and a JobPurchaseOrderApproversUpdate message marked Insert or Delete is sent in every case that
 * reaches it. Get reads approvers by approver id or by purchase order id, ordered by priority.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{


    [Authenticate]
    public class PurchaseOrderApproverService : WorkBookService
    {
        /// <summary>
        /// When Id has a value it takes precedence over PurchaseId. An unknown approver id or a
        /// missing purchase order yields an empty list, not an error.
        /// </summary>
        public async Task<List<PurchaseOrderApprover>> Get(PurchaseOrderApproverRequest request)
        {
            var query = Db.From<PurchaseOrderApprover>();
            PurchaseOrder? Po;
            if (request.Id.HasValue)
            {
                var approver = await Db.SingleAsync<PurchaseOrderApprover>(x => x.Id == request.Id);
                if (approver == null)
                {
                    return new List<PurchaseOrderApprover>();
                }
                // The approver row is read only to find its purchase order, so access can be
                // checked against that order's job.
                Po = await Db.SingleByIdAsync<PurchaseOrder>(approver.PurchaseId);
                query.Where(x => x.Id == request.Id);
            }
            else
            {
                Po = await Db.SingleByIdAsync<PurchaseOrder>(request.PurchaseId);
                query.Where(x => x.PurchaseId == request.PurchaseId);

            }
            if (Po == null)
            {
                return new List<PurchaseOrderApprover>();
            }

            // The access check runs after the order is known to exist and before any approver rows
            // are selected.
            await ResolveAsync(new JobAccessCheckRequest() { Id = Po.JobId });

            // Lower Priority values come first in the returned list.
            query.OrderBy(x => x.Priority);
            
            return await Db.SelectAsync(query);
        }

        public async Task<bool> Delete(PurchaseOrderApproverRequest request)
        {
            // Both guards run before any database read, so a zero or negative PurchaseId, or a
            // null ResourceId, is rejected without querying.
            if (request.PurchaseId <= 0) { throw new WorkBookMessageException("PurchaseId must be higer than 0"); }
            if (request.ResourceId== null) { throw new WorkBookMessageException("ResourceId needs to be set"); }
            var Po = await Db.SingleByIdAsync<PurchaseOrder>(request.PurchaseId);
            if (Po == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PurchaseOrderDoesNotExists), MessageEnum.PurchaseOrderDoesNotExists);
            }

            await ResolveAsync(new JobAccessCheckRequest() { Id = Po.JobId });

            // Po holds the order as it was before the procedure ran, and the reload below is
            // compared against this snapshot.
            using (var sp = Db.SqlProc("JobReqApproverRemove", new
            {
                UserId = UserSession.UserId,
                request.PurchaseId,
                request.ResourceId,
            }))
            {
                await sp.ExecuteNonQueryAsync();
                var Updated = await Db.SingleByIdAsync<PurchaseOrder>(Po.Id);
                // Only a status difference triggers the order message. For example, a status read
                // as 1 before and 2 after sends PurchaseOrderUpdated, while equal values send
                // nothing on that channel.
                if (Updated.Status != Po.Status)
                {
                    SendToChannel("PurchaseOrderUpdated", new { Updated.Id, Updated.JobId, Updated.Status, Action = "Update" });
                }
                SendToChannel("JobPurchaseOrderApproversUpdate", new
                {
                    JobId = Po.JobId,
                    PurchaseId = request.PurchaseId,
                    ResourceId = request.ResourceId,
                    Action = "Delete"
                });


                // Returns true whenever the procedure call completes, since no affected-row count
                // is checked.
                return true;
            }

        }

        public async Task<PurchaseOrderApprover?> Put(PurchaseOrderApproverRequest request)
        {
            if (request.PurchaseId <= 0) { throw new WorkBookMessageException("PurchaseId must be higer than 0"); }
            if (request.ResourceId == null) { throw new WorkBookMessageException("ResourceId needs to be set"); }
            var Po = await Db.SingleByIdAsync<PurchaseOrder>(request.PurchaseId);
            if(Po == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PurchaseOrderDoesNotExists), MessageEnum.PurchaseOrderDoesNotExists);
            }

            await ResolveAsync(new JobAccessCheckRequest() { Id = Po.JobId });

            // The duplicate check skips rows flagged Deleted, so a resource whose only matching
            // row is flagged Deleted passes here.
            if (await Db.ExistsAsync<PurchaseOrderApprover>(poa => poa.Deleted == false && poa.PurchaseId == request.PurchaseId && poa.ResourceId== request.ResourceId))
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceIdAlreadyExists), MessageEnum.ResourceIdAlreadyExists);
            }

            // The resource must be active, of the Resource type, and have a UserAccountType below
            // ReadAccess. Any other resource, including an unknown id, is reported as
            // ResourceNotActive.
            if(await Db.SingleAsync<Resource>(r => r.Active == true && r.TypeId == (int)Shared.Constants.Enumerations.ResourceEnumerations.TypeEnum.Resource && r.UserAccountType < (int)Shared.Constants.Enumerations.ResourceEnumerations.ResourceUserAccountTypeEnum.ReadAccess && r.Id == request.ResourceId) == null)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.ResourceNotActive), MessageEnum.ResourceNotActive);
            }

            // This second access check passes the target ResourceId together with the job,
            // separate from the earlier check made with the job alone.
            await ResolveAsync(new JobAccessCheckRequest() { Id = Po.JobId, ResourceId=request.ResourceId});

            
            using (var sp = Db.SqlProc("JobReqApproverAdd", new
            {
                UserId = UserSession.UserId,
                request.PurchaseId,
                request.ResourceId,
            }))
            {
                await sp.ExecuteNonQueryAsync();
                var Updated = await Db.SingleByIdAsync<PurchaseOrder>(Po.Id);
                if (Updated.Status!= Po.Status)
                {
                    SendToChannel("PurchaseOrderUpdated", new { Updated.Id, Updated.JobId, Updated.Status, Action = "Update" });
                }
                SendToChannel("JobPurchaseOrderApproversUpdate", new
                {
                    JobId = Po.JobId,
                    PurchaseId = request.PurchaseId,
                    ResourceId = request.ResourceId,
                    Action = "Insert"
                });
                // The approver is read back by order and resource, so the caller receives the row
                // as stored after the procedure ran.
                return await Db.SingleAsync<PurchaseOrderApprover>(x => x.PurchaseId == request.PurchaseId && x.ResourceId == request.ResourceId);
            }
        }
    }

}
