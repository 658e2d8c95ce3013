using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Mileage
{
	/// <summary>
	/// A group of mileage rates. Written from its callers in this part, which refer to it as a
	/// foreign key target by Id.
	/// </summary>
	public class MileageRateGroup
	{
		[PrimaryKey]
		public int Id { get; set; }

		public string Name { get; set; }

		public int CurrencyId { get; set; }
	}
}
