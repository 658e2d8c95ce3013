/*
 * Status changes on a purchase order go through three requests. One is a dedicated cancel call.
 * Another changes the order to any status id, with optional settlement and follow-up fields. The
 * third is an internal wrapper that holds a complete PurchaseOrderStatusRequest together with a
 * callano flag. The wrapper's Restrict attribute limits it to in-process callers, so other server
 * code can run the same status change with that extra context.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
	[OpenApiExport]
	[Route("/job/purchase/{Id}/cancel", Verbs = "POST", Summary = @"Cancel the PO")]
	public class PurchaseOrderCancelRequest : IReturn<PurchaseOrder>
	{
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", Description = "The id of the purchase order")]
		public int Id { get; set; }
	}
	
	[OpenApiExport]
	[Route("/job/purchase/{Id}/status/{StatusId}", Verbs = "POST", Summary = @"Change the status of the PO")]
	public class PurchaseOrderStatusRequest : IReturn<PurchaseOrder>, IReturn<List<PurchaseOrder>>
	{
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", Description = "The id of the purchase order")]
		public int Id { get; set; }
		[ApiMember(Name = "StatusId", DataType = "integer", Format = "int32", ParameterType = "path", Description = "The status id to change on the PO")]
		public int StatusId { get; set; }
		[ApiMember(Name = "Comment", DataType = "string", ParameterType = "query", Description = "The comment of the PO")]
		public string Comment { get; set; }
		/// <summary>
		/// Nullable, like ReferenceType, so a caller that only changes the status can leave the
		/// settlement fields out.
		/// </summary>
		[ApiMember(Name = "SettledMethod", DataType = "integer", Format = "int32", ParameterType = "query", Description = "The method to settle the PO")]
		public int? SettledMethod { get; set; }
		[ApiMember(Name = "SettledVouchNumber", DataType = "string", ParameterType = "query", Description = "The voucher number of the PO")]
		public string SettledVouchNumber { get; set; }
		[ApiMember(Name = "ReferenceType", DataType = "integer", Format = "int32", ParameterType = "query", Description = "Follow-up reference")]
		public int? ReferenceType { get; set; }
	}
	
	/// <summary>
	/// Wraps a full public status request plus a callano flag; hidden from metadata, the same
	/// as the duplicate internal request.
	/// </summary>
	[Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
	public class PurchaseOrderInternalStatusRequest : IReturn<PurchaseOrder>
	{
		[ApiMember(Name = "StatusRequest", DataType = "Object", ParameterType = "Query", Description = "The basic request to execute")]
		public PurchaseOrderStatusRequest StatusRequest { get; set; }
		/// <summary>
		/// Nullable, so an in-process caller can leave it unset instead of sending false.
		/// </summary>
		[ApiMember(Name = "CallaNoPurchaseOrder", DataType = "boolean", ParameterType = "Query", Description = "To indentify if it is related to GaleForceMedia")]
		public bool? IsCallaNoPurchaseOrder { get; set; }
	}
}
