using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
	/// <summary>
	/// Creates an directory
	/// </summary>
	public class DocumentsCreateRequest : IReturnVoid
    {
        /// <summary>
        /// Id of the storage provider
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "path", DataType = "integer", IsRequired = true, Description = "Id of the storage provider to access")]
        public int Id { get; set; }

        /// <summary>
        /// Relative path to the directory, can be emtpy
        /// </summary>
        [ApiMember(Name = "DirectoryPath", ParameterType = "path", DataType = "string", IsRequired = true, Description = "Relative path to the directory")]
        public string DirectoryPath { get; set; }
    }
}
