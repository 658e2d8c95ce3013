using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// Deletes a document and all relating revisions
    /// </summary>
    [Api(Description = "Deletes a document and all relating revisions")]
    [Route("/document", "DELETE")]
    public class DeleteDocumentRequest : IReturnVoid
    {
        /// <summary>
        /// Reference type id to the entity it relates to.
        /// </summary>
        [ApiMember(Name = "RefType",
            Description = "Reference type for the document. See enum 730 for valid values.",
            DataType = "integer",
            ParameterType = "query",
            IsRequired = true)]
        public int RefType { get; set; }

        /// <summary>
        /// Reference id to the entity it relates to.
        /// </summary>
        [ApiMember(Name = "RefId",
            Description = "Reference id for the document.",
            DataType = "integer",
            ParameterType = "query",
            IsRequired = true)]
        [ApiAllowableValues("RefId", 0, int.MaxValue)]
        public int RefId { get; set; }

        /// <summary>
        /// If this is set to true then there wont be thrown a error if the file dont exist
        /// </summary>
        [ApiMember(Name = "IgnoreMissingFile",
            Description = "If this is set to true then there wont be thrown a error if the file dont exist",
            DataType = "boolean",
            ParameterType = "query",
            IsRequired = false)]
        public bool? IgnoreMissingFile { get; set; } = null;
    }
}
