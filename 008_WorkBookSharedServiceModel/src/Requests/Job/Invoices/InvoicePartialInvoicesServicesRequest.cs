/*
 * Request DTOs for the partial-invoice workflow on an invoice: adding missing lines, reinstating,
 * reading approval, approving, cancelling approval, transferring to invoice lines, and bulk
 * updating. Every request except the bulk update names the invoice through {InvoiceId} in the
 * route, and those requests declare a bool response.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
	[Route("/invoice/{InvoiceId}/partialinvoices/missing", Verbs = "POST", Summary = "Add Missing partial invoicelines")]
	public class MissingPartialInvoiceLinesRequest : IReturn<bool>
	{
		[ApiMember(Name="InvoiceId", DataType="integer", Format="int32", IsRequired=true, ParameterType="Path", Description="The id of the original Invoice")]
		public int InvoiceId { get; set; }
	}

	[Route("/invoice/{InvoiceId}/partialinvoices/reinstate", Verbs = "POST", Summary = "Reinstate PartialInvoice")]
	public class ReinstatePartialInvoiceLinesRequest : IReturn<bool>
	{
		[ApiMember(Name="InvoiceId", DataType="integer", Format="int32", IsRequired=true, ParameterType="Query", Description="The id of the original Invoice")]
		public int InvoiceId { get; set; }
	}

	/// <summary>
	/// This GET and the POST below share the path /invoice/{InvoiceId}/partialinvoices/approve.
	/// ServiceStack tells them apart by verb, so GET reads the approval status and POST performs
	/// the approval.
	/// </summary>
	[Route("/invoice/{InvoiceId}/partialinvoices/approve", Verbs = "GET", Summary = "Returns partial invoice lines approve status (true/false)")]
	public class ApproveStatusPartialInvoiceLinesRequest : IReturn<bool>
	{
		[ApiMember(Name="InvoiceId", DataType="integer", Format="int32", IsRequired=true, ParameterType="Path", Description="The id of the original Invoice")]
		public int InvoiceId { get; set; }
	}

	[Route("/invoice/{InvoiceId}/partialinvoices/approve", Verbs = "POST", Summary = "Approve PartialInvoice Lines")]
	public class ApprovePartialInvoiceLinesRequest : IReturn<bool>
	{
		[ApiMember(Name="InvoiceId", DataType="integer", Format="int32", IsRequired=true, ParameterType="Path", Description="The id of the original Invoice")]
		public int InvoiceId { get; set; }
	}

	[Route("/invoice/{InvoiceId}/partialinvoices/cancel", Verbs = "POST", Summary = "Cancel approval PartialInvoice Lines")]
	public class CancelApprovePartialInvoiceLinesRequest : IReturn<bool>
	{
		[ApiMember(Name="InvoiceId", DataType="integer", Format="int32", IsRequired=true, ParameterType="Path", Description="The id of the original Invoice")]
		public int InvoiceId { get; set; }
	}

	/// <summary>
	/// Besides the invoice id from the path, MethodId comes from the query string. For example, PUT
	/// /invoice/12/partialinvoices/copy?MethodId=2 binds InvoiceId 12 and MethodId 2.
	/// </summary>
	[Route("/invoice/{InvoiceId}/partialinvoices/copy", Verbs = "PUT", Summary = "Transfer PartialInvoice Lines to invloice lines")]
	public class TransferPartialInvoiceLinesRequest : IReturn<bool>
	{
		[ApiMember(Name="InvoiceId", DataType="integer", Format="int32", IsRequired=true, ParameterType="Path", Description="The id of the original Invoice")]
		public int InvoiceId { get; set; }

		[ApiMember(Name="MethodId", DataType="integer", Format="int32", IsRequired=true, ParameterType="Query", Description="The id of the selected transfer method")]
		public int MethodId { get; set; }
	}

	/// <summary>
	/// This route has no invoice id. The lines to update travel in the body, and the declared
	/// response is a list of InvoicePartialInvoiceVisualization items.
	/// </summary>
	[Route("/invoice/partialinvoices", "POST", Summary = "Updates invoice Partial Invoice lines ")]
	public class InvoicePartialInvoiceLinesRequest : IReturn<List<InvoicePartialInvoiceVisualization>>
	{
		public List<InvoicePartialInvoiceVisualization> PartialInvoices { get; set; }

		/// <summary>
		/// A single flag is sent with the whole batch rather than one per line.
		/// </summary>
		public bool Checked { get; set; }
	}
}
