/*
 * Updates a purchase order through a dictionary that maps field names to string values. The update
 * can come from a public PATCH call, or from an internal request that is hidden from metadata and
 * adds two bool switches. In the public request, the order's id travels inside Patch and not in
 * the Id property.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;

namespace WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders
{
	[OpenApiExport]
	[Route("/job/purchase/{Id}", Verbs = "PATCH", Summary = @"Update data on a purchase order")]
	public class PurchaseOrderUpdateRequest : IReturn<PurchaseOrder>
	{
		/// <summary>
		/// Marked obsolete as an error, so any C# code that reads or assigns Id fails to compile.
		/// </summary>
		[Obsolete("The 'Id' property is provided in the 'Patch' property", true)]
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", ParameterType = "path", Description = "The id of the purchase order")]
		public int Id { get; set; }
		[ApiMember(Name = "Patch", DataType = "object", IsRequired = true, Description = "Update data on a purchase order", ParameterType = "body")]
		public Dictionary<string, string> Patch { get; set; }
        [ApiMember(Name = "DiscardLineData", DataType = "boolean", ParameterType = "query", Description = "Used in conjunction with changing amount specification. If true, all existing line level amount data will be discarded.")]
        public bool? DiscardLineData { get; set; }
    }

    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class PurchaseOrderUpdateInternalRequest : IReturn<PurchaseOrder>
    {
        public Dictionary<string, string> Patch { get; set; }
        /// <summary>
        /// Plain bools, so when the internal caller does not set them they are false.
        /// </summary>
        public bool AllowEditHeaderAmounts { get; set; }
		public bool SkipActivityCheck { get; set; }
    }
}
