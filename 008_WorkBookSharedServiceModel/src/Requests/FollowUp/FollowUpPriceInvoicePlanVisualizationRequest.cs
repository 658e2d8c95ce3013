/*
 * GET request listing jobs whose price quote payment plan has not yet been fully invoiced,
 * returned as FollowUpPriceInvoicePlanVisualization items. Both of its filters are nullable query
 * values, so an omitted filter binds as null rather than a default date or 0.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
	[Route("/followup/visualization/pricequoteinvoiceplan", "GET", Summary = "Returns a list of jobs where the price quote payment plan has not yet been fully invoiced.")]
	public class FollowUpPriceInvoicePlanVisualizationRequest : IReturn<List<FollowUpPriceInvoicePlanVisualization>>
	{
		/// <summary>
		/// Null when absent; a supplied value must parse as a date-time, and it sets the cut-off
		/// that the ApiMember text describes for payment plan entries.
		/// </summary>
		[ApiMember(Name = "FromDate", DataType = "string", Format = "date-time", IsRequired = false, ParameterType = "query", Description = "The date to check the payment plan against. Will only include payment plan entries before this date. Defaults to tomorrow, based on the server time.")]
		public DateTime? FromDate { get; set; }

		[ApiMember(Name = "ResponsibleResourceId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query", Description = "Filter on responsible resource id.")]
		public int? ResponsibleResourceId { get; set; }
	}
}
