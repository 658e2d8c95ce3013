/*
 * Request DTO for a POST that records a set of imported settings: an ImportSettingsObject goes in,
 * and the stored ImportSettings record comes back. Unlike the export insert, it has a public
 * route.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Integration.ImportExport;
using WorkBook.Shared.ServiceModel.DTO.Settings.ExportImport;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.ExportImport;

[Route("/settings/exportimport/importsettings/import", verbs: HttpMethods.Post, Summary = "Insert a new record for the settings imported.")]
public class InsertImportSettingsRequest : IReturn<ImportSettings>
{
    public ImportSettingsObject InsertSettingsObject { get; set; } = null!;
}
