namespace WorkBook.Shared.ServiceModel.Types
{
	/// <summary>
	/// Kinds of one-time tokens (OneTimeToken.TokenType), written for the build from the callers: 092 OneTimeTokenHelpers
	/// issues CloudReport tokens for the report server, whose pages (025 ReportPage, Export, PDFExport) accept tokens of
	/// type 2.
	/// </summary>
	public enum TokenType
	{
		CloudReport = 2,
	}
}
