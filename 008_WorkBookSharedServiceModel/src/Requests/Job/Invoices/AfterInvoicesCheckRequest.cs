/*
 * GET request that lists the after-invoice records of one invoice, keyed by the {Id} path segment,
 * and returns them as a List of JobExpendituresAfterInvoice.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/job/invoice/{Id}/virtualization/afterinvoices", "GET", Summary = "Gets data for afterinvoice")]
	public class AfterInvoicesCheckRequest : IReturn<List<JobExpendituresAfterInvoice>>
	{
		/// <summary>
		/// Here Id names the invoice, not a record.
		/// </summary>
		[ApiMember(
			Name = "Id",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			ParameterType = "Query",
			Description = "The id of the invoice")]
		public int Id { get; set; }
	}
}
