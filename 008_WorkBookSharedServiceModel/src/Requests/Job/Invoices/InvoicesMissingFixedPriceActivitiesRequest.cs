using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	/// <summary>
	/// PUT with the invoice id in the path; PriceListId is optional, and when it is null the job's
	/// price list is used as stated in its description.
	/// </summary>
	[Route("/job/invoice/activity/missing/{InvoiceId}", Verbs = "PUT", Summary = "Adds the missing lines on a invoice & returns the list")]
	public class InvoiceFillLinesRequest : IReturn<IEnumerable<InvoiceLine>>
	{
		/// <summary>
		/// The Price id of the price header
		/// </summary>
		[ApiMember(Name = "InvoiceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "Path", Description = "The Price id of the price header")]
		public int InvoiceId { get; set; }

		/// <summary>
		/// Pricelist to insert lines from. Will default to Job pricelist if none is provided.
		/// </summary>
		[ApiMember(Name = "PriceListId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Pricelist to insert lines from. Will default to Job pricelist if none is provided.")]
		public int? PriceListId { get; set; }
	}

	/// <summary>
	/// Both ids travel in the query string, and the route has no path parameters, so neither id can
	/// be taken from the URL path.
	/// </summary>
	[Route("/job/invoice/activity/dimension/copy/price", Verbs = "POST")]
	public class CopyPriceActivityDimensionsToInvoiceLineRequest : IReturn<DimensionValue>
	{
		/// <summary>
		/// Id of the price quote line to copy dimension values from
		/// </summary>
		[ApiMember(Name = "JobPriceActivityId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Id of the price quote line to copy dimension values from")]
		public int JobPriceActivityId { get; set; }

		/// <summary>
		/// Id of the invoice line to copy dimension values to
		/// </summary>
		[ApiMember(Name = "InvoiceLineId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Id of the invoice line to copy dimension values to")]
		public int InvoiceLineId { get; set; }
	}

	/// <summary>
	/// Copies between two invoice lines; the route carries no ids, so both come from the query
	/// string.
	/// </summary>
	[Route("/job/invoice/activity/dimension/copy/invoice", Verbs = "POST")]
	public class CopyInvoiceLineDimensionsToInvoiceLineRequest : IReturn<DimensionValue>
	{
		/// <summary>
		/// Id of the invoice line to copy dimension values from
		/// </summary>
		[ApiMember(Name = "FromInvoiceLineId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Id of the invoice line to copy dimension values from")]
		public int FromInvoiceLineId { get; set; }

		/// <summary>
		/// Id of the invoice line to copy dimension values to
		/// </summary>
		[ApiMember(Name = "ToInvoiceLineId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Id of the invoice line to copy dimension values to")]
		public int ToInvoiceLineId { get; set; }
	}

	/// <summary>
	/// The descriptions require exactly one of CommissionAmount and CommissionFactor; both are
	/// nullable so an absent value stays distinguishable from zero, and nothing here checks the
	/// rule.
	/// </summary>
	[Route("/job/invoice/lines/commission", Verbs = "PUT")]
	public class InvoiceInsertCommissionLineRequest : IReturn<InvoiceLine>
	{
		/// <summary>
		/// Invoice to add commission for
		/// </summary>
		[ApiMember(Name = "InvoiceId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Invoice to add commission for")]
		public int InvoiceId { get; set; }

		/// <summary>
		/// Activity to use for the line
		/// </summary>
		[ApiMember(Name = "ActivityId", IsRequired = true, DataType = "integer", Format = "int32", ParameterType = "query", Description = "Activity to use for the line")]
		public int ActivityId { get; set; }

		/// <summary>
		/// Amount to take in commission on the invoice
		/// </summary>
		[ApiMember(Name = "Amount", IsRequired = false, DataType = "number", Format = "double", ParameterType = "query", Description = "Amount to take in commission on the invoice. One and only one of Amount and Factor must be specified.")]
		public decimal? CommissionAmount { get; set; }

		/// <summary>
		/// Factor of purchases to take in commission on the invoice
		/// </summary>
		[ApiMember(Name = "Factor", IsRequired = false, DataType = "number", Format = "double", ParameterType = "query", Description = "Factor of purchases to take in commission on the invoice. One and only one of Amount and Factor must be specified.")]
		public decimal? CommissionFactor { get; set; }
	}
}
