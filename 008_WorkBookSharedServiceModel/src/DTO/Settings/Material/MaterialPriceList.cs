using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Material
{
	/// <summary>
	/// A material price list. Written from its callers in this part, which refer to it as a
	/// foreign key target by Id.
	/// </summary>
	public class MaterialPriceList
	{
		[PrimaryKey]
		public int Id { get; set; }
		// Read by 061's CurrencyService (a currency in use on a material price list cannot be blocked).
		public int? CurrencyId { get; set; }
	}
}
