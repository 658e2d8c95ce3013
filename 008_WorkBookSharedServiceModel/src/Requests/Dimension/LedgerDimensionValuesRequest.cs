using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
	/// <summary>
	///     The finance ledger dimension values request on defaults
	/// </summary>
	[Route("/finance/journal/{Id}/Dimension/Values", "GET", Summary = "Gets all dimension values for the ledger")]
	public class LedgerDimensionValuesRequest : IReturn<DimensionValue>
	{
		/// <summary>
		///     The finance journal id to find for
		/// </summary>
		[ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", Description = "Finance journal id")]
		public Int32 Id { get; set; }
	}
}
