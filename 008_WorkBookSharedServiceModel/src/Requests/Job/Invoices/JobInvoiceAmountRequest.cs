/*
 * GET request for the header amounts of one invoice, keyed by the {Id} path segment and returned
 * as a JobInvoiceAmount.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;


namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/job/invoice/{Id}/visualization/summary",Verbs ="GET",Summary ="Get invoice header amounts by id.")]
	public class JobInvoiceAmountRequest : IReturn<JobInvoiceAmount>
	{
		[ApiMember(
				Name ="Id",
				IsRequired = false, 
				DataType ="integer", 
				Format="int32", 
				ParameterType="Query", 
				Description="The id of the invoice header you wish to get."
			)]
		public int Id { get; set; }

		/// <summary>
		/// Both ids are plain ints documented as optional, so an omitted one reaches the service as
		/// 0.
		/// </summary>
		[ApiMember(
				Name = "JobId",
				IsRequired = false,
				DataType = "integer",
				Format = "int32",
				ParameterType = "Query",
				Description = "The id of the job."
			)]
		public int JobId { get; set; }
	}
}
