/*
 * Declares twelve GET endpoints for testing storage providers. Each one drives a single storage
 * operation (directory listing, existence checks, create, copy, move, delete, get or load) against
 * the provider named by StorageProviderId, and returns an HttpResult. None of them has ApiMember
 * metadata.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [Route(
        "/Documents/storage/provider/test/v2/GetDirectory",
        Verbs = "GET",
        Summary = "Test Get Directory")]
    public class StorageProviderTestGetDirectoryRequest : IReturn<HttpResult>
    {
        public int StorageProviderId { get; set; }
        public string relativePath { get; set; }
        public bool includeFiles { get; set; }
        public bool recursive { get; set; }
        /// <summary>
        /// This flag defaults to true while the other two bools default to false. A query with only
        /// StorageProviderId and relativePath therefore lists subdirectories, leaves out files, and
        /// does not recurse.
        /// </summary>
        public bool includeSubDirectories { get; set; } = true;
    }

    [Route(
        "/Documents/storage/provider/test/v2/DirectoryExists",
        Verbs = "GET",
        Summary = "Test Directory Exists")]
    public class StorageProviderDirectoryExistsRequest : IReturn<HttpResult>
    {
        public int StorageProviderId { get; set; }
        public string relativePath { get; set; }
    }

    /// <summary>
    /// This endpoint and the delete, copy and move ones change stored data even though they are
    /// reached with GET.
    /// </summary>
    [Route(
        "/Documents/storage/provider/test/v2/CreateDirectory",
        Verbs = "GET",
        Summary = "Test Create Directory")]
    public class StorageProviderTestCreateDirectoryRequest : IReturn<HttpResult>
    {
        public int StorageProviderId { get; set; }
        public string relativePath { get; set; }
    }

    /// <summary>
    /// Copy operations name a source and a destination instead of a single relativePath.
    /// </summary>
    [Route(
        "/Documents/storage/provider/test/v2/CopyDirectory",
        Verbs = "GET",
        Summary = "Test Copy Directory")]
    public class StorageProviderTestCopyDirectoryRequest : IReturn<HttpResult>
    {
        public int StorageProviderId { get; set; }
        public string SourcePath { get; set; }
        public string DestinationPath { get; set; }
    }

    [Route(
        "/Documents/storage/provider/test/v2/CopyFile",
        Verbs = "GET",
        Summary = "Test Copy File")]
    public class StorageProviderTestCopyFileRequest : IReturn<HttpResult>
    {
        public int StorageProviderId { get; set; }
        public string SourcePath { get; set; }
        public string DestinationPath { get; set; }
    }

    [Route(
        "/Documents/storage/provider/test/v2/DeleteDirectory",
        Verbs = "GET",
        Summary = "Test Delete Directory")]
    public class StorageProviderTestDeleteDirectoryRequest : IReturn<HttpResult>
    {
        public int StorageProviderId { get; set; }
        public string relativePath { get; set; }
    }

    [Route(
        "/Documents/storage/provider/test/v2/DeleteFile",
        Verbs = "GET",
        Summary = "Test Delete File")]
    public class StorageProviderTestDeleteFileRequest : IReturn<HttpResult>
    {
        public int StorageProviderId { get; set; }
        public string relativePath { get; set; }
    }

    /// <summary>
    /// Move operations use PascalCase RelativePath and NewRelativePath, while the single-path tests
    /// use camelCase relativePath.
    /// </summary>
    [Route(
        "/Documents/storage/provider/test/v2/MoveDirectory",
        Verbs = "GET",
        Summary = "Test Move Directory")]
    public class StorageProviderTestMoveDirectoryRequest : IReturn<HttpResult>
    {
        public int StorageProviderId { get; set; }
        public string RelativePath { get; set; }
        public string NewRelativePath { get; set; }
    }

    [Route(
        "/Documents/storage/provider/test/v2/MoveFile",
        Verbs = "GET",
        Summary = "Test Move File")]
    public class StorageProviderTestMoveFileRequest : IReturn<HttpResult>
    {
        public int StorageProviderId { get; set; }
        public string RelativePath { get; set; }
        public string NewRelativePath { get; set; }
    }

    [Route(
        "/Documents/storage/provider/test/v2/FileExists",
        Verbs = "GET",
        Summary = "Test File Exists")]
    public class StorageProviderTestFileExistsRequest : IReturn<HttpResult>
    {
        public int StorageProviderId { get; set; }
        public string relativePath { get; set; }
    }

    [Route(
        "/Documents/storage/provider/test/v2/GetFile",
        Verbs = "GET",
        Summary = "Test Get File")]
    public class StorageProviderTestGetFileRequest : IReturn<HttpResult>
    {
        public int StorageProviderId { get; set; }
        public string relativePath { get; set; }
    }

    [Route(
        "/Documents/storage/provider/test/v2/LoadFile",
        Verbs = "GET",
        Summary = "Test Load File")]
    public class StorageProviderTestLoadFileRequest : IReturn<HttpResult>
    {
        public int StorageProviderId { get; set; }
        public string relativePath { get; set; }
    }
}
