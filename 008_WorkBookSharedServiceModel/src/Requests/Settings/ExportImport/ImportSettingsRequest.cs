/*
 * Request DTO with no parameters; a GET returns every import as an ImportSettings list.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;

[Route("/settings/exportimport/importsettings/all", verbs: HttpMethods.Get, Summary = "Get all the imports.")]
public class ImportSettingsRequest : IReturn<List<ImportSettings>>
{
}
