/*
 * Describes a two-step zip download. DocumentsZipRequest lists the files to bundle and returns a
 * string token. DocumentsDownloadZipRequest then sends that token in a GET to fetch the archive.
 * The ServiceStack names are written out in full because only ServiceStack.OrmLite is imported.
 */
using System;
using System.Collections.Generic;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    /// <summary>
    /// No verb is set on this route, so it accepts any HTTP method.
    /// </summary>
    [ServiceStack.Route("/DocumentsZip")]
    public class DocumentsZipRequest : ServiceStack.IReturn<string>
    {
        [ServiceStack.ApiMember(
            Name = "Files", 
            ParameterType = "body", 
            IsRequired = true, 
            Description = "Files to be zipped together"
        )]
        public List<FileInfo> Files { get; set; }

        /// <summary>
        /// Optional. When given, the service checks whether the link is public, which lets a shared
        /// link request a zip.
        /// </summary>
        [ServiceStack.ApiMember(
            Name = "LinkId",
            ParameterType = "query",
            DataType = "guid",
            IsRequired = false,
            Description = "If provided will check the public state of the link"
        )]
        public Guid? LinkId { get; set; }

        [DatabaseTable(false)]
        public class FileInfo
        {
            [ServiceStack.ApiMember(
                Name = "Id",
                DataType = "integer", 
                Format = "int32", 
                IsRequired = true, 
                Description = "Id of the storage provider"
            )]
            public int Id { get; set; }
            /// <summary>
            /// Optional display path for the entry. When it is empty, FilePath is what the user
            /// sees.
            /// </summary>
            [ServiceStack.ApiMember(
                Name = "DownloadFilePath",
                DataType = "string",
                IsRequired = false,
                Description = "The file path that should be displayed to the user instead of the actuall file path"
            )]
            public string DownloadFilePath { get; set; }
            [ServiceStack.ApiMember(
                Name = "FilePath",
                DataType = "string",
                IsRequired = true,
                Description = "Full file path"
            )]
            public string FilePath { get; set; }
        }
    }

    /// <summary>
    /// Second step of the zip flow. The token in the URL must be one returned by
    /// DocumentsZipRequest, and the response type is object.
    /// </summary>
    [ServiceStack.Route("/DocumentsZip/Download/{Token}", Verbs = "GET")]
    public class DocumentsDownloadZipRequest : ServiceStack.IReturn<object>
    {
        [ServiceStack.ApiMember(
            Name = "Token",
            ParameterType = "query",
            IsRequired = true,
            Description = "Token provided by the DocumentsZip Request"
        )]
        public string Token { get; set; }
    }
}
