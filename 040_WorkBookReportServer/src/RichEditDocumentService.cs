/*
 * Takes the first uploaded file, reads it as HTML, and inserts the request's text at the start of
 * the document. It returns the document again as HTML, with inline CSS and embedded images.
 */
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Export.Html;
using ServiceStack;
using ServiceStack.Web;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.RichEditDocument;

namespace WorkBook.Report.Server
{
	public class RichEditDocumentService : WorkBookReportService
	{
		public async Task<Stream> Post(RichEditDocumentInsertTextRequest request)
		{
			IHttpFile file = Request.Files?.FirstOrDefault();
			if (file is null)
				throw new WorkBookMessageException("The sent file is empty");

			using (MemoryStream ms = new MemoryStream())
			{
				using (RichEditDocumentServer server = new RichEditDocumentServer())
				{
					file.WriteTo(ms);
					// WriteTo leaves the position at the end, so without this rewind LoadDocument
					// would read nothing.
					ms.Seek(0, SeekOrigin.Begin);

					server.LoadDocument(ms, DocumentFormat.Html);
					server.Document.InsertText(server.Document.Range.Start, request.TextToInsert);

					// Not disposed here because it is returned to the caller; the rewind below
					// makes reading start at its first byte.
					MemoryStream ms2 = new MemoryStream();
					// These export options must be set before SaveDocument to change its output.
					server.Options.Export.Html.CssPropertiesExportType = CssPropertiesExportType.Inline;
					server.Options.Export.Html.EmbedImages = true;
					
					server.SaveDocument(ms2, DocumentFormat.Html);

					ms2.Seek(0, SeekOrigin.Begin);

					return ms2;
				}
			}
		}
	}
}
