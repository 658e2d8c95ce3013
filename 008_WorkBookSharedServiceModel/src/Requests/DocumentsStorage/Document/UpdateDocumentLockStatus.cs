/*
 * POST /document/lock sets or clears the lock on the document at a RefType/RefId pair and returns
 * an HttpResult. Its fields are declared as form parameters rather than query ones. The Api text
 * gives the rules: locking succeeds only when no one else holds the lock, and unlocking only when
 * the caller holds it.
 */
using ServiceStack;
// using WorkBook.Shared.ServiceModel.Validators; (namespace held by no part)
using System;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    [Api("Changes the lock status of a document, you can only lock the document if no one else has aquired the lock. You can only unlock the document when it is yours")]
    [Route("/document/lock", Verbs = "POST")]
    public class UpdateDocumentLockStatus : IReturn<HttpResult>
    {
        [ApiMember(Name = "RefType", Description = "Reference type for the document. See enum 730 for valid values.", DataType = "integer", ParameterType = "form", IsRequired = true)]
        public int RefType { get; set; }

        [ApiMember(Name = "RefId", Description = "Reference id for the document.", DataType = "integer", ParameterType = "form", IsRequired = true)]
        [ApiAllowableValues("RefId", 0, Int32.MaxValue)]
        public int RefId { get; set; }

        /// <summary>
        /// True asks to lock the document and false asks to unlock it.
        /// </summary>
        [ApiMember(Name = "Lock", Description = "If the document should be locked or unlocked", DataType = "boolean", ParameterType = "form", IsRequired = true)]
        public bool Lock { get; set; }
    }
}
