namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Horizontal alignment of a report watermark (ReportWatermark.HorizontalAlignment, an int). Values as the report
	/// server reads them (040 WorkBookReport: 1 left, 3 right, others centred); None 0.
	/// </summary>
	public static class WatermarkHorizontalAlignment
	{
		public const int None = 0;
		public const int Left = 1;
		public const int Center = 2;
		public const int Right = 3;
	}
}
