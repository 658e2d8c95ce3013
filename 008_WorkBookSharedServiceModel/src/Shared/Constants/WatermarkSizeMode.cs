namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Size mode of a report watermark (ReportWatermark.SizeMode, an int). Values as the report server reads them (040
	/// WorkBookReport: 1 clips, 3 zooms, any other value stretches); Fill is the stretch, 2; None 0 (045 ReportService
	/// stores Fill in its place).
	/// </summary>
	public static class WatermarkSizeMode
	{
		public const int None = 0;
		public const int Clip = 1;
		public const int Fill = 2;
		public const int Zoom = 3;
	}
}
