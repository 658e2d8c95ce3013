using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
	/// <summary>
	/// Get creditor invoice dimension values
	/// </summary>
	[Route("/finance/invoice/creditor/{Id}/dimension/values", "GET", Summary = "Gets all dimension values for the creditor invoice.")]
	public class CreditorInvoiceDimensionsGetValuesRequest : IReturn<DimensionValue>
	{
		/// <summary>
		/// The creditor invoice id.
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Creditor invoice id.")]
		public Int32 Id { get; set; }
	}
}
