/*
 * Request DTO with no parameters; a GET returns every export as an ExportSettings list.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;

[Route("/settings/exportimport/exportsettings/all", HttpMethods.Get, Summary = "Get all the exports.")]
public class ExportSettingsRequest : IReturn<List<ExportSettings>>
{
}
