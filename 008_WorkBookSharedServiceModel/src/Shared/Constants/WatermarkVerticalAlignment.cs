namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Vertical alignment of a report watermark (ReportWatermark.VerticalAlignment, an int). Values as the report server
	/// reads them (040 WorkBookReport: 1 top, 2 middle, 3 bottom); None 0.
	/// </summary>
	public static class WatermarkVerticalAlignment
	{
		public const int None = 0;
		public const int Top = 1;
		public const int Center = 2;
		public const int Bottom = 3;
	}
}
