/*
 * Request DTOs for invoice phases: reading one or all, deleting phases that no invoice line uses,
 * moving one up or down, renumbering, and an internal request that adds missing phases. Route
 * segments bind to the properties with the same names.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/invoice/{InvoiceId}/phase/{Id}", "GET", Summary = "Gets a single invoice phase by id")]
	public class InvoicePhaseRequest : IReturn<InvoicePhase>
	{
		[ApiMember(Name="Id", Description="Phase Id")]
		public int Id { get; set; }

		[ApiMember(Name="InvoiceId", Description="Invoice Id to get phase from")]
		public int InvoiceId { get; set; }
	}

	[Route("/invoice/{InvoiceId}/phases", "GET", Summary = "Gets all the phases for a invoice")]
	public class InvoicePhasesRequest : IReturn<List<InvoicePhase>>
	{
		[ApiMember(Name="InvoiceId", Description="Invoice Id to get phase from")]
		public int InvoiceId { get; set; }
	}

	[Route("/invoice/{InvoiceId}/phases/deleteUnused", "POST", Summary = "Deletes all phases that is unused by invoice lines")]
	public class InvoicePhasesDeleteUnused : IReturn<List<InvoicePhase>>
	{
		[ApiMember(Name="InvoiceId", Description="Invoice Id to delete phases from")]
		public int InvoiceId { get; set; }
	}

	[Route("/invoice/{InvoiceId}/phases/{Id}/move", "POST", Summary = "Moves a phase up or down in number")]
	public class InvoiceMovePhaseRequest : IReturn<System.Object>
	{
		[ApiMember(Name="Id", Description="Phase Id")]
		public int Id { get; set; }

		[ApiMember(Name="InvoiceId", Description="Invoice Id")]
		public int InvoiceId { get; set; }

		/// <summary>
		/// True moves the phase up and false moves it down. If the value is missing, it binds as
		/// false.
		/// </summary>
		[ApiMember(Description="Determines if the phase should be moved up or down. True is up and false is down", DataType="boolean", IsRequired=true)]
		public bool Direction { get; set; }
	}

	[Route("/job/invoice/{InvoiceId}/phases/renumber", "POST", Summary = "sort phases by number")]
	public class InvoiceOrderPhasesRequest : IReturn<bool>
	{
		[ApiMember(Name = "InvoiceId", Description = "Invoice Id")]
		public int InvoiceId { get; set; }
	}

	/// <summary>
	/// No Route attribute is declared, and Restrict allows only in-process access and hides the
	/// type from listings. It can therefore be sent from server code but not called or listed over
	/// HTTP.
	/// </summary>
	[Restrict(AccessTo = RequestAttributes.InProcess, VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None)]
	public class InvoicePhasesAddMissingInternalRequest : IReturn<bool>
	{
		[ApiMember(Name = "InvoiceId", Description = "Invoice Id")]
		public int InvoiceId { get; set; }
	}
}
