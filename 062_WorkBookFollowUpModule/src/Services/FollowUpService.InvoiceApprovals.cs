using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.FollowUp;

namespace WorkBook.FollowUp.Module.Services
{
    public partial class FollowUpService : WorkBookService
    {
        /// <summary>
        /// Get all the sales invoices which need approval (GetJobInvoiceForApproval, the function the DTO maps).
        /// Written from its callers (2.cs's invoice reject, 12.cs, 074's invoice approvers) as Get(FollowUpPurchase)
        /// reads GetJobRequisitionForApproval; no resource sends no resource filter, as the request says.
        /// </summary>
        public async Task<List<GetInvoiceRequestsForApprovalDTO>> Get(FollowUpInvoicesRequest request)
        {
            return await Db.SelectAsync<GetInvoiceRequestsForApprovalDTO>("select * from dbo.GetJobInvoiceForApproval(@resid)",
                new
                {
                    resid = request.ResourceId
                });
        }

        /// <summary>
        /// Get the approvers of one sales invoice (GetJobInvoiceApproverList, the function the DTO maps, with the invoice id
        /// as 095's invoice approval reads it). Written from its caller (074's invoice approve and approve cancel, which notify
        /// the listed approvers) as Get(FollowUpPurchaseApprovers) reads GetJobRequisitionApproverList.
        /// </summary>
        public async Task<List<InvoiceApproverVisualization>> Get(FollowUpInvoiceApproversVisualizationRequest request)
        {
            return await Db.SelectAsync<InvoiceApproverVisualization>("select * from dbo.GetJobInvoiceApproverList(@id)", new
            {
                id = request.Id
            });
        }
    }
}
