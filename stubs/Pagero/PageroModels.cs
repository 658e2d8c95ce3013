// Stand-in for the Pagero client's file models (see Pagero.csproj).
using System.Collections.Generic;

namespace WorkBook.Integration.Pagero.Logic.Client.DTO
{
    /// <summary>
    /// Data-only shapes with no logic: file parts with status strings, errors and possible actions
    /// (an empty list when new), plus status and action enums.
    /// </summary>
    public enum PageroStatus
    {
        Received,
        Error,
        ConnectionError,
        Cancelled
    }

    public enum PageroActionType
    {
        Cancel
    }

    public class PageroFile
    {
        public string Id { get; set; }
    }

    public class PageroDocumentError
    {
        public string Description { get; set; }
    }

    public class PageroFileError
    {
        public string Description { get; set; }
        public List<PageroDocumentError> DocumentErrors { get; set; }
    }

    public class PageroFilePart
    {
        public string Id { get; set; }
        public string Status { get; set; }
        public string ProcessingStatus { get; set; }
        public PageroFile File { get; set; }
        public PageroFileError Error { get; set; }
        public List<string> PossibleActions { get; set; } = new List<string>();
    }
}

namespace WorkBook.Integration.Pagero.Logic.Client.DTO
{
    /// <summary>An inbound document as the network describes it (stored as JSON with the imported invoice).</summary>
    public class PageroDocument
    {
        public PageroDocumentInfo DocumentInfo { get; set; }
    }

    public class PageroDocumentInfo
    {
        public string IssueDate { get; set; }
    }
}
