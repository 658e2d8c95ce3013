/*
 * POSTs only the text to insert, and IReturn<object> leaves the reply untyped.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Core.RichEditDocument {
	[Route("/RichEditDocument/InsertText", "POST", Summary = "Inserts given text to sent file")]
	public class RichEditDocumentInsertTextRequest : IReturn<object> {

		public string TextToInsert { get; set; }
	}
}
