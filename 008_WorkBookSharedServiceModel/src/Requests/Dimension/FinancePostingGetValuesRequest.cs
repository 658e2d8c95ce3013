using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
	/// <summary>
	///     Get finance posting dimension values
	/// </summary>
	[Route("/finance/journal/posting/{Id}/dimension/values", "GET", Summary = "Gets all dimension values for the finance posting")]
	public class FinancePostingGetValuesRequest : IReturn<DimensionValue>
	{
		/// <summary>
		/// Finance posting id
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Finance posting id")]
		public Int32 Id { get; set; }
	}
}
