using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
	/// <summary>
	/// Merge an directory
	/// </summary>
	[Route("/Documents/Merge", "POST", Summary = "Merge two directories")]
    public class DocumentsMergeRequest : IReturnVoid
    {
        /// <summary>
        /// Id of the storage provider
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "body", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        /// <summary>
        /// Path to merge
        /// </summary>
        [ApiMember(Name = "DirectoryPath", ParameterType = "body", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }

        /// <summary>
        /// The destination path
        /// </summary>
        [ApiMember(Name = "Destination", ParameterType = "body", DataType = "string", IsRequired = true, Description = "Relative path to destination")]
        public string Destination { get; set; }

        /// <summary>
        /// The destination storage provider, 
        /// </summary>
        [ApiMember(Name = "DestinationProviderId", ParameterType = "body", DataType = "interger", IsRequired = true, Description = "The destination storage provider, defaults to Id")]
        public int DestinationProviderId { get; set; }

        /// <summary>
        /// Overwrite existing files
        /// </summary>
        [ApiMember(Name = "Overwrite", ParameterType = "body", DataType = "boolean", IsRequired = false, Description = "If files in the destination should be overwritten with the source files, defaults to false")]
        public bool? Overwrite { get; set; }
    }
}
