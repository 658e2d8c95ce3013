/*
 * Request DTO with no route; Restrict hides it from the metadata and accepts only in-process
 * calls, which pass an ExportSettingsObject and get an ExportSettings back.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;

[Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
public class InsertExportSettingsRequest : IReturn<ExportSettings>
{
    public ExportSettingsObject ExportObject { get; set; } = null!;
}
