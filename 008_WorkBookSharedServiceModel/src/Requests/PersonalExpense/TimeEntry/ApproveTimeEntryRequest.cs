/*
 * Holds the request contracts around approving time entries: submitting an approval, triggering
 * automatic approval, asking whether an approval comment is required, and validating a range
 * before approval. The submit, comment-check and validate requests all key on a ResourceId and a
 * RegistrationDate, with an optional RegistrationEndDate that closes the range.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
	/// <summary>
	/// Typed clients get a bool back. The non-nullable ResourceId and RegistrationDate fall back to
	/// 0 and DateTime.MinValue when a caller omits them. ConfirmPolicy is nullable, so an absent
	/// value differs from an explicit false.
	/// </summary>
	[Route("/personalexpense/timeentry/approve", "POST")]
	public class ApproveTimeEntryDayDataRequest : IReturn<bool>
	{
		public int? Id { get; set; }
		public int ResourceId { get; set; }
		public DateTime RegistrationDate { get; set; }
		public DateTime? RegistrationEndDate { get; set; }
		public string ApproveDescription { get; set; }
		public bool? ConfirmPolicy { get; set; }
	}

	/// <summary>
	/// Restricting visibility to RequestAttributes.None hides this endpoint from ServiceStack's
	/// metadata pages without limiting who can call its route.
	/// </summary>
	[Route("/personalexpense/timeentry/approve/auto", Verbs = "POST", Summary = "")]
	[AgentRequest]
	[Restrict(VisibilityTo = RequestAttributes.None)]
	public class ApproveTimeEntriesAutomaticInternalRequest : IReturn<bool>
	{
		/// <summary>
		/// Nullable, so an omitted delay can be told apart from an explicit 0 minutes.
		/// </summary>
		[ApiMember(Name = "DelayMinutes", DataType = "integer", Format = "int32", IsRequired = false, Description = "Offset in minutes before time entries are considered for approval")]
		public int? DelayMinutes { get; set; }
	}

	[Route("/personalexpense/timeentry/approvecommentrequired", "GET")]
	public class TimeEntryPeriodApprovalIsCommentRequiredRequest : IReturn<bool>
	{
		[ApiMember(
			Name = "ResourceId",
			Description = "Resource ID to approve time entries for.",
			ParameterType = "query",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int ResourceId { get; set; }

		[ApiMember(
			Name = "RegistrationDate",
			Description = "Time entry date from",
			ParameterType = "query",
			DataType = "string",
			Format = "date-time",
			IsRequired = true)]
		public DateTime RegistrationDate { get; set; }

		[ApiMember(
			Name = "RegistrationEndDate",
			Description = "Time entry date to",
			ParameterType = "query",
			DataType = "string",
			Format = "date-time",
			IsRequired = false)]
		public DateTime? RegistrationEndDate { get; set; }
	}

	/// <summary>
	/// IReturnVoid tells typed clients to expect no response body. GET and POST on the same path
	/// both bind to these fields.
	/// </summary>
	[Api("Validates daily time entry data for approval.")]
	[Route("/personalexpense/timeentry/validateapprove", "GET")]
	[Route("/personalexpense/timeentry/validateapprove", "POST")]
	public class ValidateApproveTimeEntryDayDataRequest : IReturnVoid
	{
		[ApiMember(
			Name = "ResourceId",
			Description = "Resource ID to approve time entries for.",
			ParameterType = "query",
			DataType = "integer",
			Format = "int32",
			IsRequired = true)]
		public int ResourceId { get; set; }

		[ApiMember(
			Name = "RegistrationDate",
			Description = "Time entry date from",
			ParameterType = "query",
			DataType = "string",
			Format = "date-time",
			IsRequired = true)]
		public DateTime RegistrationDate { get; set; }

		[ApiMember(
			Name = "RegistrationEndDate",
			Description = "Time entry date to",
			ParameterType = "query",
			DataType = "string",
			Format = "date-time",
			IsRequired = false)]
		public DateTime? RegistrationEndDate { get; set; }

		/// <summary>
		/// This optional entry id is the one field that
		/// TimeEntryPeriodApprovalIsCommentRequiredRequest does not carry; the other three match
		/// it.
		/// </summary>
		[ApiMember(
			Name = "Id",
			Description = "Time entry ID to validate time entries for",
			ParameterType = "query",
			DataType = "integer",
			Format = "int32",
			IsRequired = false)]
		public int? Id { get; set; }
	}
}
