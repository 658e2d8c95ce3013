/*
 * Request DTOs for reading partial invoice lines and for patching one. A read can fetch one line
 * by its own id, all lines on an invoice, or all lines on a job, and each read returns
 * InvoicePartialInvoiceVisualization items.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/invoice/partial/line/{Id}", "GET", Summary = "Returns a partial invoice line.")]
	public class InvoicePartialInvoiceRequest : IReturn<InvoicePartialInvoiceVisualization>
	{
		[ApiMember(Name="Id", Description="Partial invoice id")]
		public int Id { get; set; }

		/// <summary>
		/// The single-line route carries only {Id}, so this value binds only if a client sends it
		/// as a query or body field. Obsolete marks it as deprecated.
		/// </summary>
		[ApiMember(Name="InvoiceId", Description="Invoice Id to get line from")]
		[Obsolete("No longer needed")]
		public int InvoiceId { get; set; }
	}

	[Route("/invoice/{InvoiceId}/partial/lines", "GET", Summary = "Return all partial invoice lines on an invoice")]
	public class InvoicePartialInvoicesRequest : IReturn<List<InvoicePartialInvoiceVisualization>>
	{
		[ApiMember(Name="InvoiceId", Description="Invoice id")]
		public int InvoiceId { get; set; }
	}

	/// <summary>
	/// Returns the same element type as the invoice listing, but the lines are selected by the job
	/// id given through {Id}.
	/// </summary>
	[Route("/job/{Id}/invoice/expenditures", "GET", Summary = "Return all partial invoice lines on a job")]
	public class JobInvoiceExpendituresRequest : IReturn<List<InvoicePartialInvoiceVisualization>>
	{
		[ApiMember(Name="Id", Description="Job id")]
		public int Id { get; set; }
	}


	[Route("/job/invoice/partial/expenditure", Verbs = "PATCH")]
	public class InvoicePartialInvoicePatchRequest : IReturn<InvoicePartialInvoiceVisualization>
	{
		public Dictionary<string, string> Patch { get; set; }
    }
}
