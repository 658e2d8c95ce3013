/*
 * One item of a revaluation request: a fixed asset, given by id, and its new value.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
	[DatabaseTable(false)]
	public class RevaluateFixedAsset
	{
		[ForeignKeyInformation(typeof(FixedAsset), "Id")]
		public int FixedAssetId { get; set; }
		public decimal Value { get; set; }

	}
}
