/*
 * Request DTO that reads one document creation setup by id and returns it as a
 * DocumentCreationSetup.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;
// using WorkBook.Shared.ServiceModel.Requests.Security; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Document;

[Route("/settings/document/template/{Id}", HttpMethods.Get, Summary = "Get a single document creation setup")]
public class DocumentCreationSetupRequest : IReturn<DocumentCreationSetup>
{
    /// <summary>
    /// Id is bound from the {Id} route segment, so a GET to /settings/document/template/3 sets Id
    /// to 3.
    /// </summary>
    [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true, ParameterType = "patch", Description = "The id of the creation setup")]
    public int Id { get; set; }
}
