namespace WorkBook.Server.Services.Setup.Documents
{
    /// <summary>
    /// The format of a document creation setup's text (DocumentCreationSetup.Type), as the document creation page
    /// stores it: rich text or HTML. No file shows the ids: 1 and 2, in the order the page names them.
    /// </summary>
    public enum DocumentType
    {
        Rtf = 1,
        Html = 2
    }
}
