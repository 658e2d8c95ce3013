/*
 * Describes the PUT call that creates a purchase order under the job named in the path and returns
 * the created PurchaseOrder. Apart from JobId, every field is nullable. A caller may send none of
 * them and leave the server to fill in the defaults listed in each member's metadata description.
 * Dates travel as OpenAPI date-time strings and bind to nullable DateTime values.
 */
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
	[OpenApiExport]
	[Route("/job/{JobId}/purchase", Verbs = "PUT", Summary = @"Creates a new purchase order. System variable 1035 can block purchase order creation.")]
	public class PurchaseOrderCreateRequest : IReturn<PurchaseOrder>
	{
		/// <summary>
		/// Non-nullable and bound from the {JobId} route segment, so it is always set when this
		/// route matches.
		/// </summary>
		[ApiMember(Name = "JobId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType ="path", Description = "The ID of the job, which the purchase order is attached to.")]
		public int JobId { get; set; }
		/// <summary>
		/// Obsolete without the error flag, so C# callers that still set it compile but get a
		/// warning.
		/// </summary>
		[Obsolete]
        [ApiMember(Name = "JobTypeId", DataType = "integer", Format = "int32", IsRequired = false, ParameterType = "query", Description = "The job type of the purchase order. Defaults to job type of specified job.")]
        public int? JobTypeId { get; set; }
        [ApiMember(ParameterType = "query", IsRequired = false, DataType = "string", Format = "date-time", Description = @"The purchase order date. Defaults to today. Can influence the currency date depending on system variable 1021.")]
		public DateTime? OrderDate { get; set; }
		[ApiMember(ParameterType = "query", IsRequired = false, DataType = "string", Description = "The purchase order title. Defaults in the following priority: (1) System variable 131, (2) to \"Job < JobNo > - < JobName > \".")]
		public string Title { get; set; }
		[ApiMember(ParameterType = "query", IsRequired = false, DataType = "integer", Format = "int32", Description = "The ID of the supplier attached to the purchase order. Default to the first active and chosen JobDetailVendor associated with the purchase order's job. Updating this value can trigger a change to VendorAddressLabel, ActivityId, AllowVAT and VATPercentage.")]
		public int? VendorResourceId { get; set; }
		[ApiMember(ParameterType = "query", IsRequired = false, DataType = "integer", Format = "int32", Description = "The ID of the activity in use on the purchase order. On purchase order creation it will default based on system variable 804. Updating this value can trigger a change to PriceFactor. Changes to TaskId or VendorResourceId can trigger a change to this value.")]
		public int? ActivityId { get; set; }
		[ApiMember(ParameterType = "query", IsRequired = false, DataType = "integer", Format = "int32", Description = "The ID of the currency in use on the purchase order. Used to convert the amounts into company currency from the purchase order currency. Defaults in the following order: (1) Client currency, (2) Job description supplier currency, (3) Company currency.")]
		public int? CurrencyId { get; set; }
		/// <summary>
		/// Unlike OrderDate, ShipDate and DeliveryDate have no documented default, so an omitted
		/// value reaches the service as null.
		/// </summary>
		[ApiMember(ParameterType = "query", IsRequired = false, DataType = "string", Format = "date-time", Description = "The purchase order shipping date.")]
		public DateTime? ShipDate { get; set; }
		[ApiMember(ParameterType = "query", IsRequired = false, DataType = "string", Format = "date-time", Description = "The purchase order delivery date.")]
		public DateTime? DeliveryDate { get; set; }
	}
}
