/*
 * Carries a yes-or-no access check for one document, chosen either by its own Id or by a
 * ReferenceId and ReferenceType pair. Upload switches the check from read access to write or
 * delete access. It declares no route, and Restrict with VisibilityTo None hides it from the
 * generated metadata pages.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public class DocumentAccessRequest : IReturn<bool>
    {
        /// <summary>
        /// All three lookup fields are nullable, so a caller sets only the identifier form it has.
        /// </summary>
        [ApiMember(Name = "Id", ParameterType = "Query", DataType = "integer", Format = "int32", Description = "The internal id for the document", IsRequired = false)]
        public int? Id { get; set; }

        [ApiMember(Name = "ReferenceId", ParameterType = "Query", DataType = "integer", Format = "int32", Description = "The internal reference id for the document", IsRequired = false)]
        public int? ReferenceId { get; set; }

        [ApiMember(Name = "ReferenceType", ParameterType = "Query", DataType = "integer", Format = "int32", Description = "The internal reference type for the document", IsRequired = false)]
        public int? ReferenceType { get; set; }

        [ApiMember(Name = "Upload", ParameterType = "Query", DataType = "boolean", Description = "If the access to check for is write/delete")]
        public bool Upload { get; set; }
    }
}
