/*
 * Import options: a header flag, a separator character, and culture and encoding names, each of
 * which may be null.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Integration.ImportExport
{
	public interface IImportOptions
	{
      bool? HasHeaders { get; set; }
		char? Seperator { get; set; }
		string Culture { get; set; }
		string Encoding { get; set; }
	}
}
