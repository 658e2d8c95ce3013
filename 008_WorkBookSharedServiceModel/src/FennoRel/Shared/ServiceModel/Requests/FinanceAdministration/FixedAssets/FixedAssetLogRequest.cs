/*
 * GET request for the log of one fixed asset. The asset is picked by the Id path segment, and the
 * request returns a list of FixedAssetLogEntry records.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.FixedAssets
{
	[Route("/finance/fixedassets/log/{Id}", Verbs = "GET", Summary = "Get a log of a specific fixed asset"), Api("Get a log of a specific fixed asset")]
	public class FixedAssetLogRequest : IReturn<List<FixedAssetLogEntry>>
	{
		/// <summary>
		/// The explicit Name matches the {Id} placeholder in the route.
		/// </summary>
		[ApiMember(IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32", Description = "Id of the asset",Name="Id")]
		public int Id { get; set; }
	}
}
