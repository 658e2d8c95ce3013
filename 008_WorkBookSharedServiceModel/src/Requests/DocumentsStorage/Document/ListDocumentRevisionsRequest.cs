/*
 * GET /document/revisions lists the stored revisions of the document at a RefType/RefId pair as
 * DocumentRevisionDTO items. Both fields are required query values.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Html; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    [Api("List document revisions")]
    [Route("/document/revisions", Verbs = "GET")]
    public class ListDocumentRevisionsRequest : IReturn<List<DocumentRevisionDTO>>
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        public int RefType { get; set; }

        /// <summary>
        /// The declared range starts at 0, so negative reference ids are outside the documented
        /// input.
        /// </summary>
        [ApiMember(Name = "RefId", Description = "Reference id for the document.", DataType = "integer", ParameterType = "query", IsRequired = true)]
        [ApiAllowableValues("RefId", 0, Int32.MaxValue)]
        public int RefId { get; set; }
    }
}
