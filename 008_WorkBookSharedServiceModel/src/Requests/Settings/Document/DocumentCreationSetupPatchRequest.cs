/*
 * Request DTO for a PATCH on the document template route: the body carries a dictionary of field
 * changes, and the updated DocumentCreationSetup comes back.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Document;

[Route("/settings/document/template/", HttpMethods.Patch, Summary = "Updates mail draft")]
public class DocumentCreationSetupPatchRequest : IReturn<DocumentCreationSetup>
{
    public Dictionary<string, string> Patch { get; set; } = null!;
}
