/*
 * Describes a GET call that lists requisitions and purchase orders across all jobs, narrowed by
 * optional filters that ServiceStack binds from the query string and body. The typed response is a
 * list of PurchaseOrder. Every filter is nullable or a list, so a client sends only the ones it
 * wants.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
    [OpenApiExport]
	[Api("Get all requisitions / purchase orders, regardless of job.")]
	[Route("/job/purchases", "GET")]
	public class ActivityPurchaseOrdersRequest : IExternalReferenceFilter, IReturn<List<PurchaseOrder>>
	{
        /// <summary>
        /// Has no ApiMember, so it is absent from the generated parameter docs, yet ServiceStack
        /// can still bind it from the query string by its property name.
        /// </summary>
        public int? JobId { get; set; }
        [ApiMember(Name = "CompanyId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Filter on company id.")]
        public int? CompanyId { get; set; }
        [ApiMember(Name = "PurchaseStatus", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Filter on requisition stat.")]
        public int? PurchaseStatus { get; set; }
        [ApiMember(Name = "VoucherRegistrationAllowed", IsRequired = false, DataType = "boolean", ParameterType = "query", Description = "Filter on voucher registration allowed.")]
        public bool? VoucherRegistrationAllowed { get; set; }
        [ApiMember(Name = "ResponsibleResourceId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Filter on responsible resource.")]
        public int? ResponsibleResourceId { get; set; }
        /// <summary>
        /// The same pair of list filters appears on JobListJobIdsAdvancedRequest, which also
        /// implements IExternalReferenceFilter.
        /// </summary>
        [ApiMember(Name = "ExternalKeys", IsRequired = false, Description = "Filter on external reference keys.", DataType = "array", ParameterType = "body")]
        public List<string> ExternalKeys { get; set; }
        [ApiMember(Name = "SetupNames", IsRequired = false, Description = "Filter on external reference setup names.", DataType = "array", ParameterType = "body")]
        public List<string> SetupNames { get; set; }
    }
}
