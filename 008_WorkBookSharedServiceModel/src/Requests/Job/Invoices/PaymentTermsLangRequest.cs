/*
 * GET request for payment term translations. PaymentTermId is optional and has no route segment,
 * so it comes from the query, and null asks for all terms.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/finance/paymenttermslang", "GET", Summary = "Get all payment terms")]
	public class PaymentTermsLangRequest : IReturn<List<PaymentTermTranslation>>
	{
		[ApiMember(Description = "This is used to get data for a specific payment term", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "path")]
		public int? PaymentTermId { get; set; }
	}
}
