/*
 * Request that raises the monthly adjustment follow-up notification on demand for a set of users,
 * applying Value as their TALRATORBalanceDateOffset setting and checking finance access against
 * CompanyId. The Route names no verb, so every verb reaches it.
 */
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Adjustment
{
	[Route("/job/adjustments/raisenotificationmanually", Summary = "Raise monthly talrator notification manually - will take system setting 1177 into account")]
	public class ManuallyRaiseMonthlyTalratorAdjustmentFollowUpNotificationRequest : IReturn<bool>
	{
		/// <summary>
		/// UserIds is a List&lt;int&gt; sent as an array and is null when the client sends no ids.
		/// </summary>
		[ApiMember(Name = "UserId", DataType = "array", IsRequired = true, ParameterType = "query", Description = "The User Id of the user you want to override the setting of.")]
		public List<int> UserIds { get; set; }

		/// <summary>
		/// This Value becomes the TALRATORBalanceDateOffset setting for the listed users.
		/// </summary>
		[ApiMember(Name = "Value", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "The value of the TALRATORBalanceDateOffset setting")]
		public int Value { get; set; }

		[ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "query", Description = "The company id that needs to be checked for finance access")]
		public int CompanyId { get; set; }
	}
}
