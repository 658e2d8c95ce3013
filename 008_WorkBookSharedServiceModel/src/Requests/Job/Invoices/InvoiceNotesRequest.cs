/*
 * Request DTOs for reading invoice notes one at a time or as a list, and for patching one.
 * ServiceStack binds the {InvoiceId} and {Id} route segments to the properties with the same
 * names.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/invoice/{InvoiceId}/note/{Id}", "GET", Summary = "Gets a single invoice note by id")]
	public class InvoiceNoteRequest : IReturn<InvoiceNote>
	{
		[ApiMember(Name="Id", Description="Phase Id")]
		public int Id { get; set; }

		[ApiMember(Name="InvoiceId", Description="Invoice Id to get phase from")]
		public int InvoiceId { get; set; }
	}

	[Route("/invoice/{InvoiceId}/notes", "GET", Summary = "Gets all invoice notes")]
	public class InvoiceNotesRequest : IReturn<List<InvoiceNote>>
	{
		[ApiMember(Name="InvoiceId", Description="Invoice Id to get phase from")]
		public int InvoiceId { get; set; }
	}

	[Route("/invoice/note/", "PATCH", Summary = "Updates a invoice note")]
	public class InvoiceNotePatchRequest : IReturn<InvoiceNote>
	{
		/// <summary>
		/// The route has no placeholder, so whatever identifies the note and the fields to change
		/// must arrive in this string-to-string dictionary.
		/// </summary>
		public Dictionary<string, string> Patch { get; set; }
    }
}
