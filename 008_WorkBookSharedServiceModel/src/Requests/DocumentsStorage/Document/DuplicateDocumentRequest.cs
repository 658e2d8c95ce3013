/*
 * POST /document/duplicate asks the server to copy the document at one RefType/RefId pair onto a
 * destination RefType/RefId pair, and it returns no body (IReturnVoid). Two booleans shape the
 * outcome. Overwrite governs the case where the destination already holds a document.
 * ErrorIfNotFound decides whether a missing source is reported as an error.
 */
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Validators; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    [Api("Duplicates a document to a new refId and refType")]
    [Route("/document/duplicate", Verbs = "POST")]
    public class DuplicateDocumentRequest : IReturnVoid
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int RefType { get; set; }

        [ApiMember(Name = "RefId", Description = "Reference id for the document.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        [ApiAllowableValues("RefId", 0, Int32.MaxValue)]
        public int RefId { get; set; }

        [ApiMember(Name = "DestinationRefType", Description = "Reference type for the destination document. See enum 730 for valid values.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int DestinationRefType { get; set; }

        [ApiMember(Name = "DestinationRefId", Description = "Reference id for the destination document.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        [ApiAllowableValues("DestinationRefId", 0, Int32.MaxValue)]
        public int DestinationRefId { get; set; }

        /// <summary>
        /// Both booleans are plain bool, so a value omitted from the query binds as false.
        /// </summary>
        [ApiMember(Name = "Overwrite", Description = "Should the destination document be overwrited if it already exists", ParameterType = "query", IsRequired = false)]
        public bool Overwrite { get; set; }

        [ApiMember(Name = "ErrorIfNotFound", Description = "Should the method return an error if the source document is not found", ParameterType = "query")]
        public bool ErrorIfNotFound { get; set; }
    }
}
