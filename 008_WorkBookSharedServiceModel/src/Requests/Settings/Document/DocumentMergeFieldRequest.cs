/*
 * Request DTO that reads one document merge field entry by id and returns it as a
 * DocumentMergeFields.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;
// using WorkBook.Shared.ServiceModel.Requests.Security; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Document;

[Route("/settings/document/merge/field/{Id}", HttpMethods.Get, Summary = "Get a single document merge fields")]
public class DocumentMergeFieldRequest : IReturn<DocumentMergeFields>
{
    /// <summary>
    /// Id is bound from the {Id} route segment, so a GET to /settings/document/merge/field/9 sets
    /// Id to 9.
    /// </summary>
    [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "path", Description = "The id of the document merge field")]
    public int Id { get; set; }
}
