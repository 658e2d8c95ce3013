namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// The owner kinds (RefType) of the report default layout and watermark assignments, as 031's
	/// ReportAndWatermarkService compares them with the int RefType of its requests. Constants, not an enum: they are
	/// compared with an int without a cast. Company is 100, the reference type that the service's other pieces check
	/// against the referenced company's settings access.
	/// </summary>
	public static class BaseReferenceEnum
	{
		public const int Company = 100;
	}
}
