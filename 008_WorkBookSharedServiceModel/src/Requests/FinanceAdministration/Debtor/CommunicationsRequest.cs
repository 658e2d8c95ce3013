/*
 * Declares the ServiceStack request DTOs for an account's communication log. They cover reading an
 * account's log or one entry, listing invoices by debtor, deleting, adding and patching entries,
 * and fetching log data for a visualization. Each class ties a route and HTTP verb to a typed
 * response through IReturn, so ServiceStack clients know the result type from the request alone.
 * Two pairs of classes share a route template and differ only by verb:
 * /finance/account/{Id}/communications for reading and adding, and
 * /finance/account/communication/{Id} for reading and deleting one entry. Only the single-entry
 * read, the add and the patch carry OpenApiExport.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor
{
	/// <summary>
	/// Represents the Communications request
	/// </summary>
	[Route("/finance/account/{Id}/communications", "GET", Summary = "Get communication log af a account" )]
	public class CommunicationsRequest : IReturn<List<ActivityLog>>
	{
		#region Public Properties

		/// <summary>
		/// Filled from the {Id} path segment, so every call on this route names exactly one
		/// account.
		/// </summary>
		[ApiMember(Description = "the Id of the account",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public int Id { get; set; }

		#endregion Public Properties
	}
	
	/// <summary>
	/// Shares its route template with CommunicationDeleteRequest, so the verb alone decides whether
	/// a log entry is read or deleted.
	/// </summary>
	[OpenApiExport]
	[Route("/finance/account/communication/{Id}", "GET", Summary = "Get communication log af a account")]
	public class CommunicationRequest : IReturn<ActivityLog>
	{
		#region Public Properties

		/// <summary>
		/// Identifies one log entry, not an account, unlike the Id of CommunicationsRequest.
		/// </summary>
		[ApiMember(Description = "the Id of the record",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public int Id { get; set; }

		#endregion Public Properties
	}

	/// <summary>
	/// Answers with invoice DTOs from the Job namespace rather than ActivityLog, so it lists
	/// invoices for a debtor, not log entries.
	/// </summary>
	[Route("/finance/account/communication/invoices", "GET", Summary = "Get communication log af a account")]
	public class CommunicationInvoicesRequest : IReturn<List<WorkBook.Shared.ServiceModel.DTO.Job.Invoices.Invoice>>
	{
		#region Public Properties

		/// <summary>
		/// Not in the route template, so ServiceStack reads it from the query string; an absent
		/// value leaves it at 0.
		/// </summary>
		[ApiMember(Description = "Id of debtor to filter invoices",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public int DebtorId { get; set; }

		#endregion Public Properties
	}

	/// <summary>
	/// Answers with a bool rather than the removed entry.
	/// </summary>
	[Route("/finance/account/communication/{Id}", "Delete", Summary = "deletes a communication log")]
	public class CommunicationDeleteRequest : IReturn<bool>
	{
		#region Public Properties

		/// <summary>
		/// Identifies the log entry to remove, bound from the path.
		/// </summary>
		[ApiMember(Description = "the Id of the record",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public int Id { get; set; }

		#endregion Public Properties
	}

	/// <summary>
	/// Uses PUT on the same template as the GET of CommunicationsRequest, so the path names the
	/// account the new entry belongs to, and the response is a single ActivityLog.
	/// </summary>
	[OpenApiExport]
	[Route("/finance/account/{Id}/communications", "Put", Summary = "Add a communication log" )]
	public class CommunicationAddRequest : IReturn<ActivityLog>
	{
		#region Public Properties

		/// <summary>
		/// Account the entry is added to, taken from the path.
		/// </summary>
		[ApiMember(Description = "the Id of the account",
						 DataType = "integer",
						 ParameterType = "path",
						 IsRequired = true,
						 Format = "int32")]
		public int Id { get; set; }

		/// <summary>
		/// Gets or sets the activity date.
		/// </summary>
		/// <value>The activity date.</value>
		[ApiMember(Description = "The date of the activity",				
				DataType = "string",
				ParameterType = "query",
				Format = "date-time",
				IsRequired = false)]
		public System.DateTime? ActivityDate { get; set; }
		#endregion Public Properties
	}

	/// <summary>
	/// Has no Id property and no route variable, so any identification of the entry must travel
	/// inside Patch, where every key and value is sent as a string.
	/// </summary>
	[OpenApiExport]
	[Route("/finance/account/communication/", "PATCH", Summary = "Updates communication log")]
	public class FinanceActivityLogPatchRequest : IReturn<ActivityLog>
	{
		#region Public Properties

		/// <summary>
		/// Gets or sets the patch.
		/// </summary>
		/// <value>The patch.</value>
		[ApiMember(Name = "Patch",
	  DataType = "object",
	  ParameterType = "body",
	  IsRequired = true,
	  Description = "Patch object")]
		public Dictionary<string, string> Patch { get; set; }

		#endregion Public Properties
	}

	/// <summary>
	/// Returns an IEnumerable rather than a List, and since the route has no variable segment every
	/// filter comes from the query string.
	/// </summary>
	[Route("/finance/accounts/visualization/communication", "GET", Summary = "Get communication logs")]
	public class CommunicationVisualizationRequests : IReturn<IEnumerable<CommunicationVisualization>>
	{
		#region Public Properties

		/// <summary>
		/// CompanyId is required; FromDate is nullable and may be left out, while AccountType is a
		/// plain int whose default of 0 is the debtor value named in its description.
		/// </summary>
		[ApiMember(Description = "the selected CompanyId",
						 DataType = "integer",
						 ParameterType = "query",
						 IsRequired = true,
						 Format = "int32")]
		public int CompanyId { get; set; }

		/// <summary>
		/// Gets or sets from date.
		/// </summary>
		/// <value>From date.</value>
		[ApiMember(Description = "get communication log data from this date",
						 DataType = "string",
						 ParameterType = "query",
						 Format = "date-time",
						 IsRequired = false)]
		public System.DateTime? FromDate { get; set; }

		/// <summary>
		/// Gets or sets the accounttype.
		/// </summary>
		/// <value>The accounttype.</value>
		[ApiMember(Description = "The accounttype. 0 for debtor, 1 for creditor. Will default to debtor.",
						 DataType = "integer",
						 ParameterType = "query",
						 Format = "int32",
						 IsRequired = false)]
		public int AccountType { get; set; }

		#endregion Public Properties
	}
}
