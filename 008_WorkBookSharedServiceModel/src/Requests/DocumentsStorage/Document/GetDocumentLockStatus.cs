/*
 * GET /document/lock returns a DocumentLockStatusDTO for the document at a RefType/RefId pair.
 * UpdateDocumentLockStatus uses the same path with POST, and ServiceStack tells the two apart by
 * HTTP verb.
 */
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Validators; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using System;
using ServiceStack.FluentValidation;
using WorkBook.Shared.ServiceModel.Requests;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    [Api("Returns information about the lock status of the document")]
    [Route("/document/lock", Verbs = "GET")]
    public class GetDocumentLockStatus : IReturn<DocumentLockStatusDTO>
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int RefType { get; set; }

        /// <summary>
        /// RefId is a plain int, so a missing query value binds as 0, which lies inside the
        /// declared range.
        /// </summary>
        [ApiMember(Name = "RefId", Description = "Reference id for the document.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        [ApiAllowableValues("RefId", 0, Int32.MaxValue)]
        public int RefId { get; set; }
    }
}
