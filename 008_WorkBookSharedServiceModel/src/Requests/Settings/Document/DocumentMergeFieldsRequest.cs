/*
 * Request DTO with no parameters; a GET returns the whole list of document merge fields.
 */
using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Settings.Document;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Document;

[Route("/settings/document/merge/fields", HttpMethods.Get, Summary = "Get a list of all document merge fields")]
public class DocumentMergeFieldsRequest : IReturn<List<DocumentMergeFields>>
{
}
