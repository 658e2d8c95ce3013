/*
 * Plain data holder keyed by AID whose ToString shows ActTxt, or an empty string when it is null.
 */
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Setup.PriceList
{
	public class PriceListGridSource
	{
		public override string ToString()
		{
			return this.ActTxt ?? string.Empty;
		}

		[Key]
		public int AID { get; set; }
		public string ActTxt { get; set; }
		public bool Selected { get; set; }
	}
}
