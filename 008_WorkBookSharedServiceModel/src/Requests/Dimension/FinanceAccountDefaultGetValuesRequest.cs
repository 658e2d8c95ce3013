using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
	/// <summary>
	///     Get finance account dimension default values
	/// </summary>
	[Route("/finance/account/{Id}/dimension/values", "GET", Summary = "Gets all default dimension values for the finance account")]
	public class FinanceAccountDefaultGetValuesRequest : IReturn<DimensionValue>
	{
		/// <summary>
		/// Finance account id
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Finance account id")]
		public Int32 Id { get; set; }
	}
}
