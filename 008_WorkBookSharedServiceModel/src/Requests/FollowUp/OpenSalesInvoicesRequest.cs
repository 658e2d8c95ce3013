/*
 * Request listing open sales invoices for visualization as FollowupSalesInvoicesOpenVisualization
 * items, narrowed by optional nullable filters that stay null when absent. The route names no
 * verb, so any HTTP method is accepted. DaysToAdd has no ApiMember metadata, but it still binds
 * from the query by its property name.
 */
using System.Collections.Generic;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/followup/visualization/opensalesinvoices", Summary = "Get sales invoices which are under preperation or for approval")]
	public class OpenSalesInvoicesRequest : IReturn<List<FollowupSalesInvoicesOpenVisualization>>
	{
		/// <summary>
		/// Nullable, so an omitted query value is null rather than resource 0.
		/// </summary>
		[ApiMember(Name = "ResponsibleResourceId", Description = "Filter by responsible resource id.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
		public int? ResponsibleResourceId { get; set; }

		/// <summary>
		/// Days from today of the invoice date to list (062 FollowUpService); null is today.
		/// </summary>
		public int? DaysToAdd { get; set; }

		/// <summary>
		/// Nullable, so an omitted status binds as null rather than 0, keeping it distinct from a
		/// status id of 0.
		/// </summary>
		[ApiMember(Name = "InvoiceStatus", Description = "Filter by StatusId.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
		public int? InvoiceStatus { get; set; }
		
		/// <summary>
		/// Nullable company filter that is null when the query does not carry it.
		/// </summary>
		[ApiMember(Name = "CompanyId", Description = "Filter by CompanyId.", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
		public int? CompanyId { get; set; }
	}
}
