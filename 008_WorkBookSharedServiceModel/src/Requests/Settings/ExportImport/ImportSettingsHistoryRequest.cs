/*
 * Request DTO that reads the history of one import, named by the route id, as an
 * ImportSettingsValuesVisualization.
 */
using System;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;

[Route("/settings/exportimport/importsettings/{Id}/history", verbs: HttpMethods.Get, Summary = "Get the history of an import.")]
public class ImportSettingsHistoryRequest : IReturn<ImportSettingsValuesVisualization>
{
    [ApiMember(Name = nameof(Id), Description = "Id of the import to get the history for", ParameterType = "Path", DataType = "integer", Format = "int32", IsRequired = true)]
    public Int32 Id { get; set; }
}
