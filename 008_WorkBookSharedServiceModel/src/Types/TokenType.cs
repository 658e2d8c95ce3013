namespace WorkBook.Shared.ServiceModel.Types
{
	/// <summary>
	/// Kinds of one-time tokens (OneTimeToken.TokenType), written for the build from the callers: 092 OneTimeTokenHelpers
	/// issues CloudReport tokens for the report server, whose pages (025 ReportPage, Export, PDFExport) accept tokens of
	/// type 2. Report is the token of a downloaded report link (045 ReportLinkService: its value is the report parameter
	/// record that the PDF page reads), so the PDF page's type 2; ReportDesigner (045 ReportDesignService, the report
	/// designer's sign-in) has no value in the tree, so one of its own; so has ZipDownload (030's DocumentsService: a zip of files
	/// to download once, its file list in TokenValue1).
	/// </summary>
	public enum TokenType
	{
		CloudReport = 2,
		Report = CloudReport,
		ReportDesigner = 101,
		// 045 ReportService's print token: its value is the report parameter record, which Document.aspx/Export.ashx
		// read from a type 2 token (as Report).
		ReportPrint = CloudReport,
		ZipDownload = 102,
		// 074 JobExpenditureService's instant print of a report (its value is the report parameter record); own value.
		InstantPrint = 103,
	}
}
