/*
 * Defines the request that asks whether a stored document exists for a reference type and id pair,
 * answered with a RichTextStorageExistVisualization.
 */
using WorkBook.Shared.ServiceModel.DTO;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    /// <summary>
    /// No HTTP verb is given on the route, so ServiceStack maps it for every verb.
    /// </summary>
    [Route("/document/exist")]
    [Api(Description = "Return object with ReferenceType and ReferenceId if exist, else it returns null")]
    public class DocumentExistRequest : IReturn<RichTextStorageExistVisualization>
    {
        /// <summary>
        /// Both keys are sent as query parameters, and RefType takes its values from enum 730.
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
    }
}
