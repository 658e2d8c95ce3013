using System;

namespace WorkBook.Shared.ServiceModel.Static
{
	/// <summary>
	/// Rounding of amounts as 087's creditor invoice VAT calculation calls it: to the given number of decimals, a
	/// midpoint away from zero (12.345 gives 12.35, -12.345 gives -12.35); null stays null.
	/// </summary>
	public static class DecimalRoundingExtensions
	{
		public static decimal? RoundAwayFromZero(this decimal? value, int decimals)
		{
			return value.HasValue ? Math.Round(value.Value, decimals, MidpointRounding.AwayFromZero) : null;
		}
	}
}
