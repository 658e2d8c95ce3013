/*
 * Carries a request to move or copy a file, possibly to another storage provider. It has no route
 * and returns no body. The source is named by Id, DirectoryPath and FileName, and the target by
 * Destination and optionally DestinationProviderId.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
    [AgentRequest]
    public class DocumentsFileModifyRequest : IReturnVoid
    {
        /// <summary>
        /// Id of the source storage provider. It is also used as the target provider whenever
        /// DestinationProviderId is left null.
        /// </summary>
        [ApiMember(
            Name = "Id",
            ParameterType = "path",
            DataType = "integer",
            IsRequired = true,
            Description = "Id of the storage provider to access"
        )]
        public int Id { get; set; }

        [ApiMember(
            Name = "DirectoryPath",
            ParameterType = "path",
            DataType = "string",
            IsRequired = true,
            Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        [ApiMember(
            Name = "FileName",
            ParameterType = "query",
            DataType = "string",
            IsRequired = true,
            Description = "Name of the source file in the directory")]
        public string FileName { get; set; }

        /// <summary>
        /// Destination is sent as a header rather than in the path or query. It is a full relative
        /// path, so a copy must give the target file name here and not reuse FileName.
        /// </summary>
        [ApiMember(
            Name = "Destination",
            ParameterType = "header",
            DataType = "string",
            IsRequired = true,
            Description = "Relative path of the new file destination, this path MUST include the directory, when copying the destination file name must be included")]
        public string Destination { get; set; }

        /// <summary>
        /// Nullable so that "not sent" can be told apart from provider 0; a null value keeps the
        /// file on the provider given by Id.
        /// </summary>
        [ApiMember(
            Name = "DestinationProviderId",
            ParameterType = "header",
            DataType = "integer",
            IsRequired = false,
            Description = "New storage provider for the file, if not defined it will be asumed that you wish to use Id.")]
        public int? DestinationProviderId { get; set; }
    }
}
