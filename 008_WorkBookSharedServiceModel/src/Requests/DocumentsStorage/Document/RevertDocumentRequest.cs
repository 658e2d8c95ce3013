/*
 * POST /document/revert resets the document at a RefType/RefId pair to an earlier stored revision
 * and returns no body. In RetrieveDocumentRequest, Revision is optional. Here it is a required
 * plain int, so an omitted value binds as 0.
 */
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Validators; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using System;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    [Api("Revert a document to a previous revision")]
    [Route("/document/revert", Verbs = "POST")]
    public class RevertDocumentRequest : IReturnVoid
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int RefType { get; set; }

        [ApiMember(Name = "RefId", Description = "Reference id for the document.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        [ApiAllowableValues("RefId", 0, Int32.MaxValue)]
        public int RefId { get; set; }

        [ApiMember(Name = "Revision", Description = "Revision id", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int Revision { get; set; }
    }
}
