/*
 * GET /general/file/exports returns all file exports as a GeneralFileExport list, as its summary
 * states. The DTO has no fields, so nothing narrows the result.
 */
using System.Collections.Generic;
using ServiceStack;
// using WorkBook.Shared.Constants.Enums; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Export;

namespace WorkBook.Shared.ServiceModel.Requests.Export
{
    [AgentRequest]
    [Route("/general/file/exports", "GET", Summary = "Gets all file exports")]
    public class GeneralFileExportsRequest : IReturn<List<GeneralFileExport>>
    {
    }
}
