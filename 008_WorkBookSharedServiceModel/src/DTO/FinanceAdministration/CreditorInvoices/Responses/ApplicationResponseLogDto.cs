using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses
{
	/// <summary>
	/// Data transfer object for the EDI application response log.
	/// </summary>
	[DatabaseTable(false)]
	public class ApplicationResponseLogDto
	{
		/// <summary>
		/// Indicates the id of the log entry.
		/// </summary>
		[ApiMember(
			Name = "Id",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			Description = "The identifier of the log entry.")]
		public int Id
		{
			get;
			set;
		}

		/// <summary>
		/// Indicates the id of the creditor invoice the log entry is for.
		/// </summary>
		[ForeignKeyInformation(typeof(CreditorInvoice), nameof(CreditorInvoice.Id))]
		[ApiMember(
			Name = "InvoiceId",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			Description = "The identifier of the creditor invoice the log entry is for.")]
		public int InvoiceId
		{
			get;
			set;
		}

		/// <summary>
		/// Indicates the invoice id associated with the Pagero invoice.
		/// </summary>
		[ApiMember(
			Name = "PageroInvoiceId",
			DataType = "string",
			IsRequired = true,
			Description = "The identifier of the Pagero invoice the log entry is for.")]
		public string PageroInvoiceId
		{
			// Pagero's own invoice identifier, held as text because it is not a local key.
			get;
			set;
		}

		/// <summary>
		/// Indicates the date on which the log item is created
		/// </summary>
		[ApiMember(
			Name = "CreateDate",
			DataType = "string",
			Format = "date-time",
			IsRequired = true,
			Description = "The date and time stamp for when the application response was sent.")]
		public DateTime CreateDate
		{
			// The time the response was sent; it is stored even when ResponseSuccess is false.
			get;
			set;
		}

		/// <summary>
		/// Indicates the resource id of the resource who sent the application response.
		/// </summary>
		[ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		[ApiMember(
			Name = "CreateResourceId",
			DataType = "integer",
			Format = "int32",
			IsRequired = true,
			Description = "The identifier of the associated WorkBook resource who sent the application response.")]
		public int CreateResourceId
		{
			get;
			set;
		}

		/// <summary>
		/// Indicates the response code that was sent to Pagero.
		/// </summary>
		[ApiMember(
			Name = "ResponseCode",
			DataType = "string",
			IsRequired = true,
			Description = "The response code of the application response.")]
		public string ResponseCode
		{
			get;
			set;
		}

		/// <summary>
		/// Indicates the status reason code sent to Pagero (if any is sent).
		/// </summary>
		[ApiMember(
			Name = "StatusReasonCode",
			DataType = "string",
			IsRequired = false,
			Description = "The status reason code of the application response.")]
		public string StatusReasonCode
		{
			// StatusReasonCode and StatusReason are optional and stay null when no reason was sent
			// with the response.
			get;
			set;
		}

		/// <summary>
		/// Indicates the status reason description sent to Pagero (if any is sent).
		/// </summary>
		[ApiMember(
			Name = "StatusReason",
			DataType = "string",
			IsRequired = false,
			Description = "The status reason description of the application response.")]
		public string StatusReason
		{
			get;
			set;
		}

		/// <summary>
		/// Indicates whether or not the application response was successfully sent to Pagero.
		/// </summary>
		[ApiMember(
			Name = "ResponseSuccess",
			DataType = "boolean",
			IsRequired = true,
			Description = "The flag that indicates whether or not the application response was successfully sent.")]
		public bool ResponseSuccess
		{
			// False means the send attempt failed, and the log row still records which code was
			// tried.
			get;
			set;
		}
	}
}
