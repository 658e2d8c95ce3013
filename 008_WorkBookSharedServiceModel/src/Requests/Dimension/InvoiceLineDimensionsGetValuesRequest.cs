using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
	/// <summary>
	///     Get invoice line dimension values
	/// </summary>
	[Route("/invoice/{InvoiceId}/line/{Id}/dimension/values", "GET", Summary = "Gets all dimension values for the sales invoice line")]
	public class InvoiceLineDimensionsGetValuesRequest : IReturn<DimensionValue>
	{
		/// <summary>
		///     The invoice line id.
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Invoice line id.")]
		public Int32 Id { get; set; }

		/// <summary>
		///     The invoice id.
		/// </summary>
		[ApiMember(Name = "InvoiceId", IsRequired = true, ParameterType = "path", Description = "Invoice id.")]
		public Int32 InvoiceId { get; set; }
	}
}
