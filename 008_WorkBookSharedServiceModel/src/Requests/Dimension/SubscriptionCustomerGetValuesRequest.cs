using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
	/// <summary>
	///     Get subscription dimension default values
	/// </summary>
	[Route("/settings/finance/subscription/customer/{Id}/dimension/values", "GET", Summary = "Gets all default dimension values for the subscription customer")]
	public class SubscriptionCustomerGetValuesRequest : IReturn<DimensionValue>
	{
		/// <summary>
		/// Subscription id
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Subscription Customer Id")]
		public Int32 Id { get; set; }
	}
}
