/*
 * Declares a catch-all documents request and the stored-file requests. DocumentsRedirectorRequest
 * matches any path under /Documents/{Id} for many verbs, binds the whole remainder of the path to
 * DirectoryPath, and gathers every option those calls might need as optional fields. The
 * StoredFile requests read, delete, list and patch stored file information.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using System.IO;
using ServiceStack.Web;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
// using WorkBook.Shared.Constants.OpenApi; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [AgentRequest]
    [ReportRequest]
    [Route("/Documents/{Id}/{DirectoryPath*}", Verbs = "GET, POST, PUT, HEAD, PATCH, DELETE, MOVE, COPY", Summary = "Used internaly by WorkBook to make up for the failings of ServiceStack.")]
    public class DocumentsRedirectorRequest : IReturn<object>
    {
        /// <summary>
        /// A string here, unlike the int Id of the other document requests.
        /// </summary>
        public string Id { get; set; }
        public string DirectoryPath { get; set; }
        public string FileName { get; set; }
        public bool? Recursive { get; set; }
        public bool? IncludeFiles { get; set; }
        public bool? IncludeDirectories { get; set; }
        public bool? InclueFileTypeDirectories{ get; set; }
        public bool? IncludeConversationDirectories { get; set; }
        public string Destination { get; set; }
        public int? Size { get; set; }
        public string ContinuationToken { get; set; }
        /// <summary>
        /// Holds an uploaded file when a call carries one.
        /// </summary>
        public IHttpFile File { get; set; }
        public int? Index { get; set; }
        public bool? ForceTemplateCreation { get; set; }
        public string DownloadFileName { get; set; }
    }


    #region StoredFiles
    /// <summary>
    /// GET and DELETE share this route and request type, so the handler tells them apart by verb.
    /// </summary>
    [Route("/StoredFile/{Id}", "GET", Summary = "Gets the information about a stored file by Id")]
    [Route("/StoredFile/{Id}", "DELETE", Summary = "Gets a stored file by Id")]
    public class StoredFileByIdRequest : IReturn<DTO.DocumentsStorage.Documents.StoredFile>
    {
        public int Id { get; set; }
        public bool FileNotUploaded { get; set; }
    }

    [Route("/StoredFiles", "GET", Summary = "Gets a list of files that match the ReferenceType and ReferenceId")]
    public class StoredFilesByReferenceRequest : IReturn<List<DTO.DocumentsStorage.Documents.StoredFile>>
    {
        public int ReferenceId { get; set; }

        [ApiMember(Name ="ReferenceType", Description = "See enum: 958")]
        public int ReferenceType { get; set; }
    }

    [Route("/StoredFile", "PATCH", Summary = "Patches the information about a stored file")]
    public class StoredFilePatchRequest : IReturn<DTO.DocumentsStorage.Documents.StoredFile>
    {
        public Dictionary<string, string> Data { get; set; }
    }
    #endregion
}
